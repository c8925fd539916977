using System;

namespace Extensions_5_0
{
    /// <summary>
    /// Called just before the plugin want to do a redirection.
    /// </summary>
    /// <param name="originalRequest">The request.</param>
    /// <param name="response">The response.</param>
    /// <param name="redirectUri">The uri where it want to redirect. The user can modify it to change the target Uri of the next request.</param>
    /// <returns>True if the redirection is accepted. False if the user do not want to or can not handle the redirection.</returns>
    public delegate bool OnBeforeRedirectionDelegate(HTTPRequest originalRequest, HTTPResponse response, Uri redirectUri);
}
