/*
 * S3 upload callbacks: success gets the uploaded URL, failure gets nothing.
 */
namespace Beltelio.Plugins.S3Upload
{
    public delegate void OnS3UploadFailure();

    public delegate void OnS3UploadSuccess(string uploadedUrl);
}
