// Stand-in for the scanner library (ZXing.Net.Mobile): MobileBarcodeScanner reads a code with the camera; here the device's part asks the console for the code's text, handed back in ZXing.Net's Result.
using System.Threading.Tasks;
using Android.Runtime;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		/// <summary>The text shown above the camera's view.</summary>
		public string TopText { get; set; }

		/// <summary>The code read, or null when nothing was read (the scan was left).</summary>
		public Task<Result> Scan()
		{
			string text = StandInDevice.Ask("[camera] " + TopText + ": the code's text");
			return Task.FromResult(string.IsNullOrEmpty(text) ? null : new Result(text, null, null, BarcodeFormat.QR_CODE));
		}
	}
}
