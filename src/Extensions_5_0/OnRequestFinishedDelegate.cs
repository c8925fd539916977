namespace Extensions_5_0
{
    /// <summary>
    /// Requests that finished with State == HTTPRequestStates.Finished or one of the error values, will call this delegate. You can access the result of operation through the response parameter, and request's other properties.
    /// </summary>
    /// <param name="originalRequest">The request object is the same object that returned by a non-blocking call.</param>
    /// <param name="response">This is a valid reference, if State property is set to HTTPRequestStates.Finished. If State is HTTPRequestStates.Error response may be also available, if the error is occured while process the response send by the server. Other values will set response to null.</param>
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
}
