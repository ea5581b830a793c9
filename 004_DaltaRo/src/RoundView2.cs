/*
 * Wraps any view in a rounded, coloured background that also acts as a tap target. A borderless
 * Button supplies the rounded fill and the click. The button is added to a RelativeLayout first,
 * so the wrapped view, added second, draws on top of it and is inset by the given padding. Button
 * clicks are raised again as OnClicked, with this view as the sender.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class RoundView2 : ContentView
    {
        private Button backView;

        public RoundView2(View view, int radius, Color backcolor, Thickness padding)
        {
            backView = new Button()
            {
                BorderRadius = radius,
                BackgroundColor = backcolor,
                BorderWidth = 0
            };

            // The button's sender and arguments are replaced by this wrapper and null.
            backView.Clicked += (sender, e) =>
            {
                if (OnClicked != null)
                    OnClicked(this, null);
            };

            var relative = new RelativeLayout();
            // The button fills the whole layout and supplies the visible rounded rectangle.
            relative.Children.Add(
                backView,
                Constraint.RelativeToParent(parent => parent.X),
                Constraint.RelativeToParent(parent => parent.Y),
                Constraint.RelativeToParent(parent => parent.Width),
                Constraint.RelativeToParent(parent => parent.Height)
                );

            // For example, a 100×40 parent with padding 8 on every side gives the wrapped view
            // 84×24, placed at parent.X + 8 and parent.Y + 8.
            relative.Children.Add(
                view,
                Constraint.RelativeToParent(parent => parent.X + padding.Left),
                Constraint.RelativeToParent(parent => parent.Y + padding.Top),
                Constraint.RelativeToParent(parent => parent.Width - padding.Left - padding.Right),
                Constraint.RelativeToParent(parent => parent.Height - padding.Top - padding.Bottom)
                );

            Content = relative;
        }

        public event EventHandler OnClicked;

        public Color RoundBackgroundColor
        {
            set { backView.BackgroundColor = value; }
            get { return backView.BackgroundColor; }
        }

        /// <summary>
        /// A disabled button raises no Clicked, so OnClicked stops firing. The wrapped view itself
        /// stays enabled.
        /// </summary>
        public bool UserInteractionEnabled
        {
            set { backView.IsEnabled = value; }
            get { return backView.IsEnabled; }
        }
    }
}
