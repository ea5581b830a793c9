/*
 * Platform video picker: SelectVideo leads to OnSelected carrying the chosen VideoItem; also
 * checks files and gives a video path.
 */
using System;

namespace DaltaRo
{
	public interface IVideoSelector
	{
		event EventHandler<VideoItem> OnSelected;

		void SelectVideo();
		bool FileExisting(string filename);
		string GetVideoPath();
	}
}
