/*
 * Thin subclasses of Xamarin.Forms controls: the editor and entry raise an event on request, one
 * page constructor can hide the navigation bar, and the navigation page applies its bar colours.
 */
using System;

using Xamarin.Forms;

namespace DaltaRo
{
    public class MyEditor : Editor
    {
        public MyEditor()
        {
        }

        public event EventHandler OnResignFirstResponder;

        /// <summary>
        /// Does nothing when no handler is attached; handlers receive null event args.
        /// </summary>
        public void ResignFirstResponder()
        {
            if (OnResignFirstResponder != null)
                OnResignFirstResponder(this, null);
        }
    }

    public class MyEntry : Entry
    {
        public MyEntry()
        {
        }

        public event EventHandler OnResignFirstResponder;

        public void ResignFirstResponder()
        {
            if (OnResignFirstResponder != null)
                OnResignFirstResponder(this, null);
        }
    }

    public class MyContentPage : ContentPage
    {
        public MyContentPage()
        {

        }

        public MyContentPage(bool hideNavigationBar)
        {
            // The flag is inverted because true here means hide, while SetHasNavigationBar takes
            // whether to show the bar.
            NavigationPage.SetHasNavigationBar(this, !hideNavigationBar);
        }
    }

    public class MyButton : Button
    {
        public MyButton()
        {
        }
    }

    public class MyNavigationPage : NavigationPage
    {
        Page page;

        public MyNavigationPage(Page page)
            : base(page)
        {
            this.page = page;
            // Every navigation stack built with this class gets the green bar with white text.
            this.BarBackgroundColor = Color.FromHex("#1db848");
            this.BarTextColor = Color.White;
        }
    }
}
