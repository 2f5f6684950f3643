/*
 * Canvas base for game elements that places itself by an anchor point, builds resource paths,
 * loads images and XML config, and plays sound. Files come either from the assembly's Resource
 * folder or from a folder beside the host. Each instance owns one hidden MediaElement. MakeSound
 * sets its source and starts it, and SoundStart and SoundStop attach or detach the end handler
 * that makes it loop.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using MhxyDemo.Logic;
using System.Xml.Linq;

namespace MhxyDemo.Controls
{
    public abstract class GameBase : Canvas
    {
        private Point center;
        /// <summary>
        /// Center is the anchor's offset inside this canvas and is used by Coordinate.
        /// </summary>
        public virtual Point Center
        {
            get { return center; }
            set { center = value; }
        }
        public virtual Point Coordinate
        {
            // Coordinate is where the anchor lies in the parent. With Center (50, 80), setting
            // (200, 300) puts Left at 150 and Top at 220, and reading it back gives (200, 300).
            get { return new Point(GetLeft(this) + Center.X, GetTop(this) + Center.Y); }
            set { SetLeft(this, value.X - Center.X); SetTop(this, value.Y - Center.Y); }
        }
        public int Z
        {
            get { return GetZIndex(this); }
            set { SetZIndex(this, value); }
        }
        /// <summary>
        /// The element is collapsed and not hit-testable, so it adds nothing visible or clickable.
        /// </summary>
        MediaElement sound = new MediaElement()
        {
            IsHitTestVisible = false,
            Visibility = Visibility.Collapsed,
            AutoPlay = true
        };
        public GameBase()
        {
            // The player is hosted as a child of this canvas for the object's lifetime.
            this.Children.Add(sound);
        }
        internal string ProjectPath(string path)
        {
            // Builds a component URI into this assembly's Resource folder.
            return string.Format("/MhxyDemo;component/Resource/{0}", path);
        }
        internal string WebPath(string path)
        {
            // Builds a path relative to the host, in a sibling resource folder.
            return string.Format("../MhxyDemoResource/{0}", path);
        }
        public virtual BitmapImage GetProjectImage(string uri)
        {
            // CreateOptions None creates the bitmap without delay.
            return new BitmapImage(new Uri(ProjectPath(uri), UriKind.Relative)) { CreateOptions = BitmapCreateOptions.None };
        }
        public virtual BitmapImage GetWebImage(string uri, BitmapCreateOptions createOption)
        {
            return new BitmapImage(new Uri(WebPath(uri), UriKind.Relative)) { CreateOptions = createOption };
        }
        public double SoundVolume
        {
            get { return sound.Volume; }
            set { sound.Volume = value; }
        }
        public void MakeSound(string uri, bool loop)
        {
            // Because AutoPlay is true, setting Source also starts playback. Play in SoundStart
            // then covers replaying the same source.
            sound.Source = new Uri(WebPath(string.Format("Media/{0}", uri)), UriKind.Relative);
            sound.Position = TimeSpan.Zero;
            SoundStart(loop);
        }
        public void SoundStart(bool loop)
        {
            // The handler is detached first so it is attached at most once, and only for a loop.
            sound.MediaEnded -= new RoutedEventHandler(sound_MediaEnded);
            if (loop) sound.MediaEnded += new RoutedEventHandler(sound_MediaEnded);
            sound.Play();
        }
        public void SoundStop()
        {
            // Detaching the handler keeps a later end of media from restarting playback.
            sound.MediaEnded -= new RoutedEventHandler(sound_MediaEnded);
            sound.Stop();
        }
        public void sound_MediaEnded(object sender, RoutedEventArgs e)
        {
            // Rewinding and replaying on each end is what makes a looped sound repeat.
            MediaElement MpathPlayer = sender as MediaElement;
            MpathPlayer.Position = TimeSpan.Zero;
            MpathPlayer.Play();
        }
        public XElement LoadXML(string uri)
        {
            // Reads from Resource/Config inside the assembly.
            return XElement.Load(ProjectPath(string.Format("Config/{0}", uri)));
        }
        public string FileType(Format format)
        {
            // Formats other than JPG and PNG return null.
            switch (format)
            {
                case Format.JPG:
                    return ".jpg";
                case Format.PNG:
                    return ".png";
                default:
                    return null;
            }
        }
    }
}
