/*
 * Download progress callback that gets the request, downloaded and downloadLength as int counts.
 */
namespace Extensions_5_0
{
    #region Public Delegates

    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, int downloaded, int downloadLength);

    #endregion
}
