/*
 * Holds a single settable message string and nothing else.
 */
namespace DaltaRo
{
    public class BaseResponse
    {
        public BaseResponse()
        {
        }

        public string message { get; set; }
    }
}
