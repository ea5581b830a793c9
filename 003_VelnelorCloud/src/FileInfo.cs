/*
 * A metadata record for a stored file, classified by the FileType and ServiceType enums.
 */
namespace Velnelor.Cloud
{
    public enum FileType
    {
        Private,
        Public,
        Video
    }

    public enum ServiceType
    {
        Paas,
        Saas,
        Vod
    }

    /// <summary>
    /// Shares its name with System.IO.FileInfo, so it needs qualifying where both namespaces are
    /// imported.
    /// </summary>
    public class FileInfo
    {
        public int status;
        public string fileName;
        public string fileKey;
        public long fileSize;
        public long duration;
        public ServiceType serviceType;
        public FileType fileType;
        public string url;
    }
}
