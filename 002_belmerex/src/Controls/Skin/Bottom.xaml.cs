/*
 * Footer bar 40 pixels high, as wide as the host and pinned to its bottom edge, with a circle
 * ornament a quarter of the way across. One storyboard loops from construction; another replays on
 * each recolor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using belmerex.Tools;

namespace belmerex.Controls.Skin
{
    public partial class Bottom : UserControl
    {
        public Bottom()
        {
            InitializeComponent();
            System.Windows.Interop.Content content = Application.Current.Host.Content;
            this.Width = content.ActualWidth;
            this.Height = 40;
            // The bar sits 40 above the host bottom; for example, a 600-high host gives Top 560.
            Canvas.SetTop(this, content.ActualHeight - 40);
            Canvas.SetLeft(this, 0);

            Canvas.SetTop(canvas1, 0);
            Canvas.SetLeft(canvas1, 0);
            this.Background = SkinColor.GetBottomBrush();
            canvas1.Background = SkinColor.GetBottomBrush();
            canvas1.Width = content.ActualWidth;
            Canvas.SetTop(cir1, -5);
            Canvas.SetLeft(cir1, this.Width / 4);
            // Set before Begin so the storyboard repeats indefinitely.
            Storyboard1.RepeatBehavior = RepeatBehavior.Forever;

            Storyboard1.Begin();
        }
        public void SetAnimation()
        {
            StoryboardBottom.Begin();
        }
        public void SetColor()
        {
            this.Background = SkinColor.GetBottomBrush();
            canvas1.Background = SkinColor.GetBottomBrush();
            cir1.SetColor();
            // Each skin change replays StoryboardBottom after the new brushes are applied.
            SetAnimation();
        }
    }
}
