/*
 * Holds a fixed host address and service path as string constants.
 */
namespace DaltaRo.Library
{
	public class Const
	{
		public const string HostName = "http://www.daltaro.example:8088";
		public const string ServiceName = "/FitVideo.svc";
	}
}
