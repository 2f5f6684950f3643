/*
 * Base canvas for the skin pieces. It supplies host-size lookups and a position offset by a centre
 * point. It loads images and XML from package and web-relative paths. One hidden MediaElement
 * plays sounds and loops them by rewinding when they end.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using belmerex.Tools;
using System.Xml.Linq;

namespace belmerex.Controls.Skin
{
    public abstract class UiBase : Canvas
    {
        /// <summary>
        /// Collapsed and not hit-testable so it takes no layout space or mouse input; AutoPlay
        /// starts playback as soon as Source is set.
        /// </summary>
        private MediaElement sound = new MediaElement() { IsHitTestVisible = false, Visibility = System.Windows.Visibility.Collapsed, AutoPlay = true };
        public UiBase()
        {
            base.Children.Add(sound);
        }
        private Point center;
        /// <summary>
        /// Center defaults to (0,0), which makes Coordinate equal to Left and Top.
        /// </summary>
        public virtual Point Center { get { return center; } set { center = value; } }
        public virtual Point Coordinate
        {
            get
            {
                // For example, Left 100, Top 50 and Center (20,30) give (120, 80); the setter
                // inverts this, so (120,80) restores Left 100 and Top 50.
                return new Point(Canvas.GetLeft(this) + Center.X, Canvas.GetTop(this) + Center.Y);
            }
            set
            {

                Canvas.SetLeft(this, value.X - Center.X);

                Canvas.SetTop(this, value.Y - Center.Y);

            }

        }

        public virtual double BWidth
        {
            get
            {
                System.Windows.Interop.Content content = Application.Current.Host.Content;
                // Read on every access, so the value follows the host content's current size.
                return content.ActualWidth;
            }
        }

        public virtual double BHeight
        {
            get
            {
                System.Windows.Interop.Content content = Application.Current.Host.Content;
                return content.ActualHeight;
            }
        }
        /// <summary>
        /// Pack URI into this assembly: "images/a.png" becomes
        /// "/belmerex;component/Resource/images/a.png".
        /// </summary>
        internal string ProjectPath(string path)
        {
            return string.Format("/belmerex;component/Resource/{0}", path);
        }

        internal string WebPath(string path)
        {
            // For example, "a.png" becomes "../belmerexResource/a.png", a relative path outside
            // the package.
            return string.Format("../belmerexResource/{0}", path);
        }

        /// <summary>
        /// 获取Project内的图片资源，uri仅需要输入子目录，例：图片地址为Resource/images/test.png，
        /// 则调用GetProjectImage("images/test.png");如果是干脆输入到文件名，例README.txt位于
        /// Resource/目录下，则GetProjectImage("README.txt");即可，希望你理解这个函数的功能。
        /// </summary>
        public virtual BitmapImage GetProjectImage(string uri)
        {
            return new BitmapImage(new Uri(ProjectPath(uri), UriKind.Relative))
            {
                // None makes the bitmap start loading immediately instead of delaying creation.
                CreateOptions = BitmapCreateOptions.None
            };
        }

        public virtual BitmapImage GetWebImage(string uri, BitmapCreateOptions createOption)
        {
            return new BitmapImage(new Uri(WebPath(uri), UriKind.Relative))
            {
                CreateOptions = createOption
            };
        }
        public double SoundVolume { get { return sound.Volume; } set { sound.Volume = value; } }

        public void MakeSound(string uri, bool loop)
        {
            // For example, "hit.mp3" resolves to "../belmerexResource/Media/hit.mp3"; Position is
            // reset so replaying the same source starts from the beginning.
            sound.Source = new Uri(WebPath(string.Format("Media/{0}", uri)), UriKind.Relative);
            sound.Position = TimeSpan.Zero;
            SoundStart(loop);
        }

        public void SoundStart(bool loop)
        {
            // The handler is detached first so it is attached at most once, and only for a loop.
            sound.MediaEnded -= sound_MediaEnded;
            if (loop)
            {
                sound.MediaEnded += sound_MediaEnded;
            }

            sound.Play();
        }

        public void SoundStop()
        {
            sound.MediaEnded -= sound_MediaEnded;
            sound.Stop();
        }

        /// <summary>
        /// Looping is done by rewinding to zero and playing again on each end.
        /// </summary>
        public void sound_MediaEnded(object sender, RoutedEventArgs e)
        {
            MediaElement media = sender as MediaElement;
            media.Position = TimeSpan.Zero;
            media.Play();
        }

        public XElement LoadXML(string uri)
        {
            // For example, "map.xml" loads "/belmerex;component/Resource/Config/map.xml" from the
            // package.
            return XElement.Load(ProjectPath(string.Format("Config/{0}", uri)));
        }

        /// <summary>
        /// Z is a shorthand for the Canvas ZIndex attached property on this element.
        /// </summary>
        public int Z { get { return Canvas.GetZIndex(this); } set { Canvas.SetZIndex(this, value); } }
    }
}
