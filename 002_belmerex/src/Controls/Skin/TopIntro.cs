/*
 * Rounded info bar 500 wide, centred horizontally and parked mostly above the top edge, whose
 * message text scrolls rightward and restarts forever. Hovering slides it down to -10 and leaving
 * slides it back to -20, each in 100 ms. ShowInfo sets new text and bounces the bar to -10 and
 * back, taking 500 ms each way.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

using belmerex.Tools;
namespace belmerex.Controls.Skin
{
    public class TopIntro : UiBase
    {
        public TextBlock txtinfo = new TextBlock();
        public Rectangle kuang = new Rectangle();
        public TopIntro()
        {
            this.Width = 500;
            this.Height = 35;
            // Height 35 at Top -20 leaves 15 pixels visible.
            Canvas.SetTop(this, -20);
            // Centred on the host width; for example, an 800-wide host gives Left 150.
            Canvas.SetLeft(this, this.BWidth / 2 - this.Width / 2);
            kuang.Width = 500;
            kuang.Height = 35;

            kuang.Stroke = new SolidColorBrush(Common.ToColor("FFD8CFCF"));
            kuang.RadiusX = 5;
            kuang.RadiusY = 5;
            this.Children.Add(kuang);
            Canvas.SetLeft(kuang, 0);
            Canvas.SetTop(kuang, 0);
            kuang.Opacity = 50;

            txtinfo.Text = "hello word";

            Canvas.SetLeft(txtinfo, 10);
            Canvas.SetTop(txtinfo, 8);
            // Z 1000 keeps the bar above the other children of its parent canvas.
            Canvas.SetZIndex(this, 1000);
            this.Children.Add(txtinfo);
            this.MouseMove += new MouseEventHandler(TopIntro_MouseMove);
            this.MouseLeave += new MouseEventHandler(TopIntro_MouseLeave);
            SetTextMove();
            SetColor();
        }
        public void SetColor()
        {
            kuang.Fill = SkinColor.GetTopIntroBrush();
        }
        public void ShowInfo(String info)
        {

            txtinfo.Text = info;

            Storyboard aniY = new Storyboard();
            DoubleAnimation doub = new DoubleAnimation();
            // From is the current Top, so the bounce starts wherever the bar is. For example, -20
            // goes to -10 and AutoReverse brings it back to -20.
            doub.From = Canvas.GetTop(this);
            doub.To = -10;

            doub.Duration = TimeSpan.FromMilliseconds(500);
            doub.AutoReverse = true;
            Storyboard.SetTarget(doub, this);
            Storyboard.SetTargetProperty(doub, new PropertyPath("(Canvas.Top)"));
            aniY.Children.Add(doub);
            // Only the first storyboard under a key is stored, since adding an existing key would
            // throw; later ones simply run unstored.
            if (!this.Resources.Contains("rectAnimationy"))
            {
                this.Resources.Add("rectAnimationy", aniY);
            }
            aniY.Begin();
        }

        public void SetTextMove()
        {

            Storyboard aniY = new Storyboard();
            DoubleAnimation doub = new DoubleAnimation();
            doub.From = Canvas.GetLeft(txtinfo);
            // The text moves from Left 10 to Width - 100 = 400 over 8 seconds, then jumps back and
            // repeats.
            doub.To = this.Width - 100;

            doub.Duration = TimeSpan.FromMilliseconds(8000);
            doub.RepeatBehavior = RepeatBehavior.Forever;
            Storyboard.SetTarget(doub, txtinfo);
            Storyboard.SetTargetProperty(doub, new PropertyPath("(Canvas.Left)"));
            aniY.Children.Add(doub);
            if (!this.Resources.Contains("rectAnimationtxt"))
            {
                this.Resources.Add("rectAnimationtxt", aniY);
            }
            aniY.Begin();
        }
        void TopIntro_MouseLeave(object sender, MouseEventArgs e)
        {
            Storyboard aniY = new Storyboard();
            DoubleAnimation doub = new DoubleAnimation();
            doub.From = Canvas.GetTop(this);
            // Returns the bar to its parked position of -20, leaving 15 pixels showing.
            doub.To = -20;

            doub.Duration = TimeSpan.FromMilliseconds(100);

            Storyboard.SetTarget(doub, this);
            Storyboard.SetTargetProperty(doub, new PropertyPath("(Canvas.Top)"));
            aniY.Children.Add(doub);
            if (!this.Resources.Contains("rectAnimationx"))
            {
                this.Resources.Add("rectAnimationx", aniY);
            }
            aniY.Begin();
        }
        void TopIntro_MouseMove(object sender, MouseEventArgs e)
        {

            Storyboard aniY = new Storyboard();
            DoubleAnimation doub = new DoubleAnimation();
            // Starting from the current Top lets a hover that interrupts a running slide continue
            // from where the bar is.
            doub.From = Canvas.GetTop(this);
            doub.To = -10;

            doub.Duration = TimeSpan.FromMilliseconds(100);

            Storyboard.SetTarget(doub, this);
            Storyboard.SetTargetProperty(doub, new PropertyPath("(Canvas.Top)"));
            aniY.Children.Add(doub);
            if (!this.Resources.Contains("rectAnimationy"))
            {
                this.Resources.Add("rectAnimationy", aniY);
            }
            aniY.Begin();
        }

    }
}
