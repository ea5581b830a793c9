/*
 * Places one MonitorButton per monitor in left-to-right rows that wrap at MaxWidth. It also reads
 * or sets which buttons are selected, by device id. SetDevices must run before SelectedDeviceIds
 * is assigned, because the setter only marks buttons that already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DaltaRo
{
	public class DeviceSelectView : AbsoluteLayout
	{
		public DeviceSelectView()
		{
		}

		/// <summary>
		/// Wrap limit for SetDevices; at the default of zero every button, including the first,
		/// starts a new row.
		/// </summary>
		public double MaxWidth { get; set; }

		public void SetDevices(List<Monitor> items)
		{
			Children.Clear();
			if (items != null && items.Count > 0)
			{
				double x = 0, y = 0;
				double spacing = 10;
				foreach (var main in items)
				{
					var view = new MonitorButton(main, false);
					Children.Add(view);

					// Each button's own Size, read right after it is added, fixes both its
					// requested size and its layout box.
					view.WidthRequest = view.Size.Width;
					view.HeightRequest = view.Size.Height;

					// With MaxWidth 330 and 100-wide buttons, x runs 0, 110, 220. The fourth check
					// gives 330+100+10 = 440 > 330, so that button starts a new row at x 0, and y
					// grows by its height plus 10.
					if (x + view.Size.Width + spacing > MaxWidth)
					{
						x = 0;
						y += view.Size.Height + spacing;
					}

					AbsoluteLayout.SetLayoutBounds(view, new Rectangle(new Point(x, y), view.Size));
					x += view.Size.Width + spacing;
				}
			}
		}

		public int[] SelectedDeviceIds
        {
			get
			{
				var list = new List<int>();
				if (Children != null && Children.Count > 0)
				{
					foreach (var item in Children)
					{
						if (item is MonitorButton && ((MonitorButton)item).IsSelected)
							list.Add(((MonitorButton)item).Monitor.DeviceId);
					}
				}
				// Ids from repeated monitors are collapsed, keeping the order of the children.
				return list.Distinct().ToArray();
			}
			set
			{
				// A null or empty array changes nothing, and this setter only ever turns selection
				// on, never off.
				if (value != null && value.Length > 0)
				{
					if (Children != null && Children.Count > 0)
					{
						foreach (var item in Children)
						{
							if (item is MonitorButton && value.Contains(((MonitorButton)item).Monitor.DeviceId))
								((MonitorButton)item).IsSelected = true;
						}
					}
				}
			}
        }
	}
}
