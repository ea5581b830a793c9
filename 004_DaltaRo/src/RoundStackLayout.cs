/*
 * StackLayout subclass that adds no members of its own.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class RoundStackLayout : StackLayout
    {
        public RoundStackLayout()
            : base()
        {

        }
    }
}
