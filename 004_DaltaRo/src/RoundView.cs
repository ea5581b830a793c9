/*
 * Draws any view on top of a rounded, coloured Button so the whole area has a rounded background
 * and is clickable. The button fills a RelativeLayout, and the content is inset by the given
 * padding. Button clicks are raised again as OnClicked with this view as the sender and null
 * arguments. The colour and enabled properties forward to the button.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
	public class RoundView: StackLayout
	{
		public event EventHandler OnClicked;
		private Button backView;

		public Color RoundBackgroundColor
		{ 
			get {return backView.BackgroundColor;}
			set {
				backView.BackgroundColor = value;
			}
		}

		public bool UserInteractionEnabled{
			get{ return backView.IsEnabled; }
			set{ backView.IsEnabled = value; }
		}

		public RoundView (View view, int radius, Color backcolor, Thickness padding)
		{
			backView = new Button {  BorderRadius = radius, BackgroundColor = backcolor, BorderWidth = 0 };
			backView.Clicked += (sender, e) => {
				if (OnClicked != null)
					OnClicked.Invoke(this, null);				
			};
			var relativeLayout = new RelativeLayout();
			// Added first, so the content view added next is drawn above it.
			relativeLayout.Children.Add(backView,
				Constraint.RelativeToParent((parent) => {
				return parent.X;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Y;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Width;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Height;
			}));
			relativeLayout.Children.Add(view,
				Constraint.RelativeToParent((parent) => {
				// With Left and Right padding of 10 and a parent 100 wide, the content starts 10
				// in from the parent's X and is 80 wide.
				return parent.X+padding.Left;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Y+padding.Top;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Width-padding.Left-padding.Right;
			}),
				Constraint.RelativeToParent((parent) => {
				return parent.Height-padding.Top-padding.Bottom;
			}));
			this.Children.Add (relativeLayout);
		}
	}
}
