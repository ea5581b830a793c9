/*
 * Data holder for updating a user's video: two integer ids plus the new title and description.
 */
namespace DaltaRo
{
	public class UpdateUserVideoRequest
	{
		public UpdateUserVideoRequest()
		{
		}

		public int eid { get; set; }
		public int vid { get; set; }
		public string Title { get; set; }
		public string Description { get; set; }
	}
}
