/*
 * Header bar 65 high and as wide as the host, filled with the current skin's header colour. Its
 * rectangles carry a skin index in Tag, and a click asks the owning Back to switch to that skin.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

using belmerex.Tools;

namespace belmerex.Controls.Skin
{
    public partial class top : UserControl
    {
        public Back pre;
        public top()
        {
            InitializeComponent();
            System.Windows.Interop.Content content = Application.Current.Host.Content;
            this.Width = content.ActualWidth;
            this.LayoutRoot.Background = SkinColor.GetTopBrush();

        }
        /// <summary>
        /// 有背景
        /// </summary>
        public top(Back p)
        {
            InitializeComponent();
            System.Windows.Interop.Content content = Application.Current.Host.Content;
            this.Width = content.ActualWidth;

            this.Height = 65;

            // The owning Back is kept so clicks can call its setSkin.
            pre = p;
            this.LayoutRoot.Background = SkinColor.GetTopBrush();

        }
        public void SetColor()
        {
            this.LayoutRoot.Background = SkinColor.GetTopBrush();
        }
        private void Rectangle_MouseLeftButtonDown_1(object sender, MouseButtonEventArgs e)
        {
            Rectangle r = (Rectangle)sender;
            // Tag must hold an integer 0 to 4 as text; for example, Tag "2" switches every piece
            // to the third colour set. int.Parse throws on non-numeric text.
            pre.setSkin(int.Parse(r.Tag.ToString()));
        }

    }
}
