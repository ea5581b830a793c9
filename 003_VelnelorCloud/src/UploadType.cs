/*
 * A two-value enum that chooses between a full and a partial upload.
 */
namespace Velnelor.Cloud
{
    public enum UploadType
    {
        Full,
        Partial
    }
}
