using System;

namespace Welbelix.SAL
{
    /// <summary>
    /// Declared in Welbelix.SAL rather than DaltaRo, so callers need that namespace imported.
    /// </summary>
    public class ResponseFailedException : Exception
    {
        public ResponseFailedException(string message)
            : base(message)
        {
        }
    }
}
