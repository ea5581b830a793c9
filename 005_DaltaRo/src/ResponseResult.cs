/*
 * Wraps a reply's Data, Message and Status. GetData returns Data only when Status is 200 and
 * otherwise throws a WebException carrying Message.
 */
using System.Net;

namespace DaltaRo
{
    public class ResponseResult<T>
    {
        public ResponseResult()
        {
        }

        public T Data { get; set; }

        public string Message { get; set; }

        public int Status { get; set; }

        public T GetData()
        {
            if (this.Status == 200)
            {
                return this.Data;
            }

            throw new WebException(this.Message);
        }
    }
}
