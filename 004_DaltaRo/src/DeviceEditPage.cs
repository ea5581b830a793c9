/*
 * A page for renaming one device. The constructor builds a DeviceEditView that fills the page and
 * loads the device from DeviceManager into it. It then wires the save button. Saving stores the
 * name locally and pushes it through VideoService.UpdateMonitor. It then runs the completion
 * callback and pops the modal page. LoadingHelper shows progress meanwhile, and errors appear as
 * alerts.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaltaRo
{
	public class DeviceEditPage : MyContentPage
	{
		DeviceEditView editDeviceView;
		RelativeLayout layout;

		/// <summary>
		/// Completion callback from the constructor; it may be null and runs only after a
		/// successful save, before the page is popped.
		/// </summary>
		System.Action action;

		public DeviceEditPage(int deviceid, string title, System.Action complete)
		{
			action = complete;

			BackgroundColor = Color.FromHex("#1b1c1e");
			layout = new RelativeLayout();

			// Must follow the creation of layout, because CreateEditDeviceView adds the view to
			// it.
			editDeviceView = CreateEditDeviceView();

			Content = layout;

			// Runs last, since EditDevice writes into editDeviceView's labels and entry.
			EditDevice(deviceid, title);
		}

		DeviceEditView CreateEditDeviceView()
		{
			// The null check keeps a second DeviceEditView from being added to the layout on a
			// repeat call.
			if (editDeviceView == null)
			{
				editDeviceView = new DeviceEditView();
				layout.Children.Add(editDeviceView, Constraint.RelativeToParent(parent => { return parent.X; }),
					Constraint.RelativeToParent(parent => { return parent.Y; }),
					Constraint.RelativeToParent(parent => { return parent.Width; }),
					Constraint.RelativeToParent(parent => { return parent.Height; })
				);
			}
			return editDeviceView;
		}

		public void EditDevice(int deviceId, string title)
		{
			// An id of zero or below, or one DeviceManager cannot resolve, leaves the default
			// texts and attaches no save handler.
			if (deviceId > 0)
			{
				var device = DeviceManager.GetDevice(deviceId);
				if (device == null)
					return;

				editDeviceView.TitleLabel.Text = title;
				editDeviceView.MoreLabel.Text = "建议根据摆放位置命名，名称可随时更改";
				
				if (device != null)
					editDeviceView.NameEntry.Text = device.DeviceName;
				else
					editDeviceView.NameEntry.Text = string.Empty;

				// Each EditDevice call subscribes one more handler, and every subscribed handler
				// runs on a click.
				editDeviceView.SaveButton.Clicked += async (object sender, EventArgs e) =>
				{
					try
					{
						LoadingHelper.Show();
						// An empty name only shows an alert and keeps the page open; the loading
						// indicator is still hidden afterwards.
						if (!string.IsNullOrEmpty(editDeviceView.NameEntry.Text))
						{
							device.DeviceName = editDeviceView.NameEntry.Text;
							DeviceManager.SaveDevice(device);

							// The local save comes first, so if this remote update throws, the new
							// name is already stored locally and the catch shows the error alert.
							await VideoService.UpdateMonitor(device, DeviceManager.ControllerID);
							
							if (action != null)
								action();

							await Navigation.PopModalAsync();
						}
						else
						{
							await DisplayAlert("提示", "请输入设备名称", "知道了");
						}

						// Reached after the modal page has been popped on success, so the
						// indicator is hidden after navigation finishes.
						LoadingHelper.Hide();
					}
					catch (Exception ex)
					{
						TraceHelper.TraceError("Edit monitor", ex);
						LoadingHelper.Hide();
						await DisplayAlert("出错啦", "发生系统错误，请稍后再试", "知道了");
					}
				};
			}
		}
	}
}
