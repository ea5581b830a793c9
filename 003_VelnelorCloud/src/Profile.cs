/*
 * Holds an access key and secret key pair as public mutable fields.
 */
namespace Velnelor.Cloud
{
    public class Profile
    {
        public string accessKey;
        public string secretKey;
    }
}
