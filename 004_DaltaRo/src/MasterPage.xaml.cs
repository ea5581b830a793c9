/*
 * Defines a list cell: a dark row with a thin top separator, then an icon and a white title.
 * Title, IconSource, IconWidth and IconHeight are bound by name from the binding context. The
 * cell's single context action reads the context as MasterPageItems and passes its DeviceId to the
 * static MasterPage.ChangeDeviceName.
 */
using Flurry.Analytics.Portable;
using DaltaRo.Library;
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class MasterItemCell : ViewCell
    {
        public MasterItemCell()
        {
            var icon = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit
            };

            // A 0.5-high separator is added first in the stack, so it draws above each row's
            // content.
            var line = new BoxView
            {
                HeightRequest = 0.5,
                Color = Color.FromHex("#202020"),
                VerticalOptions = LayoutOptions.Start
            };

            var titleLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                TextColor= Color.White,
                FontSize = 14
            };
            titleLabel.SetBinding(Label.TextProperty, "Title");

            var layout = new StackLayout
            {
                BackgroundColor = Color.FromHex("#303135"),
                Children =
                {
                    line,
                    new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Center,
                        Padding = new Thickness( 10 ),
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            icon,
                            titleLabel
                        }
                    }
                }
            };

            // Icon size comes from each item's IconWidth and IconHeight; AspectFit keeps the
            // image's proportions inside that box.
            icon.SetBinding(Image.SourceProperty, "IconSource");
            icon.SetBinding(VisualElement.WidthRequestProperty, "IconWidth");
            icon.SetBinding(VisualElement.HeightRequestProperty, "IconHeight");

            View = layout;

            var renameMenuItem = new MenuItem { Text = "修改设备名称" };
            // Binding "." makes the parameter the whole binding context, though ChangeTitle reads
            // BindingContext directly.
            renameMenuItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            renameMenuItem.Clicked += ChangeTitle;

            this.ContextActions.Add(renameMenuItem);
        }

        void ChangeTitle(object sender, EventArgs e)
        {
            // When the context is not MasterPageItems the action does nothing.
            var context = this.BindingContext as MasterPageItems;
            if (context != null)
            {
                MasterPage.ChangeDeviceName(context.DeviceId);
            }
        }
    }
}
