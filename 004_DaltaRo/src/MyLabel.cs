/*
 * Label subclass that adds a bindable integer Lines property with a default of 0; this class only
 * stores the value and does not read it.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class MyLabel : Label
    {
        public MyLabel() : base ()
        {
        }

        public static readonly BindableProperty LinesProperty =
BindableProperty.Create("Lines", typeof(int), typeof(MyLabel), 0);

        public int Lines
        {
            get
            {
                return (int)GetValue(LinesProperty);
            }
            set
            {
                SetValue(LinesProperty, value);
            }
        }
    }
}
