/*
 * Profile of a user signed in through Weixin: open and union ids, display name and icon URL.
 */
namespace DaltaRo
{
	public class WeixinUser
	{
		public WeixinUser()
		{
		}

		public string OpenID { get; set; }
		public string UnionID { get; set; }
		public string UserName { get; set; }
		public string IconUrl { get; set; }
	}
}
