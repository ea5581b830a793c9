/*
 * Carries the error listener's int code to Handler subscribers; P0 exposes it read-only.
 */
using System;

using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource
{
	public partial class BFCaptor
	{
		public class BFCaptorErrorEventArgs : EventArgs
		{
			int p0;
			public BFCaptorErrorEventArgs(int p0) {
				this.p0 = p0;
			}
			public int P0 {
				get { return p0; }
			}
		}
		
	}
}
