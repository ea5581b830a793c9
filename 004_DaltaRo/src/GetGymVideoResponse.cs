/*
 * Data holder pairing a gym video with the user who uploaded it.
 */
namespace DaltaRo
{
	/// <summary>
	/// 获取健身房视频对象
	/// </summary>
	public class GetGymVideoResponse
	{
		public GetUserResponse uploader;
		public GetVideoResponse video;
	}
}
