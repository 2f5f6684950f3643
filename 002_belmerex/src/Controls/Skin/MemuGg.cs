/*
 * Menu strip 35 pixels high, spanning the host width at top 60, filled with the current skin's
 * menu band colour on construction and on each SetColor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


using belmerex.Tools;

namespace belmerex.Controls.Skin
{
    public class MemuGg : UiBase
    {

        public MemuGg()
        {

            this.Width = this.BWidth;
            this.Height = 35;
            Canvas.SetTop(this, 60);
            Canvas.SetLeft(this, 0);
            SetColor();

        }
        public void SetColor()
        {

            this.Background = SkinColor.GetMemuLanbgBrush();
        }
    }
}
