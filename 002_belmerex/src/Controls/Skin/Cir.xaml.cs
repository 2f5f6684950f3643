/*
 * Circle ornament whose ellipse takes the current skin's footer colour and whose two inner shapes
 * take its footer middle colour.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace belmerex.Controls.Skin
{
    public partial class Cir : UserControl
    {
        public Cir()
        {
            InitializeComponent();
        }
        public void SetColor()
        {
            this.El1.Fill = SkinColor.GetBottomBrush();
            this.cr1.Fill = SkinColor.GetBottomMiddleBrush();
            this.cr2.Fill = SkinColor.GetBottomMiddleBrush();
        }
    }
}
