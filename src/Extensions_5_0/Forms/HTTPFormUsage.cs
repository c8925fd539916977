namespace Extensions_5_0.Forms
{
    /// <summary>
    /// HTTP Form request usage.
    /// </summary>
    public enum HTTPFormUsage
    {
        /// <summary>
        /// Automatic selects between UrlEncoded and Multipart form usage at Request's start.
        /// </summary>
        Automatic = 0,

        /// <summary>
        /// Fields(parameters) are added as query parameters. Form's IsChanged property will be reset every time something changed compared to previous usage.
        /// </summary>
        UrlEncoded,

        /// <summary>
        /// Every field(parameter) are added as a multipart form entry. Form's IsChanged property will be reset every time the settings are changed.
        /// </summary>
        Multipart
    }
}
