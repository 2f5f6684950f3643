/*
 * XAML-defined logo control with no behaviour beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace belmerex.Controls.Skin
{
    public partial class logo : UserControl
    {
        public logo()
        {
            InitializeComponent();
        }
    }
}
