/*
 * Upload progress callback that gets the request, uploaded and uploadLength as long counts.
 */
namespace Extensions_5_0
{
    public delegate void OnUploadProgressDelegate(HTTPRequest originalRequest, long uploaded, long uploadLength);
}
