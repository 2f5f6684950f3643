/*
 * Shows an animated scene decoration from a horizontal sprite strip. Setting Code looks up the
 * decoration's record in Decoration.xml, sizes the control to the whole strip, sets the timer
 * interval and starts an image download that becomes the background. Once the control is loaded,
 * each Heart tick moves a one-frame clip along the strip and shifts the control back so the
 * visible frame stays in place. Loop decorations restart at frame zero, while Once decorations
 * stop the timer and remove themselves from their parent Canvas.
 */
using MhxyDemo.Logic;
using MhxyDemo.Tools.Downloader;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MhxyDemo.Controls {
    /// <summary>
    /// 场景装饰物
    /// </summary>
    public sealed class Decoration : DynamicObject {
        #region 属性
        /// <summary>
        /// 场景装饰物种类
        /// </summary>
        public DecorationKinds Kind { get; set; }

        /// <summary>
        /// Starts at -1, so assigning any other code triggers a load; assigning the current code
        /// again does nothing.
        /// </summary>
        private int _Code = -1;
        /// <summary>
        /// 装饰物编码
        /// </summary>
        public override int Code {
            get { return _Code; }
            set {
                if (_Code != value) {
                    _Code = value;
                    // Matches the Code attribute as text; Single throws if no record, or more than
                    // one, has this code.
                    var xDecoration = LoadXML("Decoration.xml").DescendantsAndSelf("Decoration").Single(X => X.Attribute("Code").Value == value.ToString());
                    frameNum = (int)xDecoration.Attribute("FrameNum");
                    singleWidth = (double)xDecoration.Attribute("Width");
                    // The control spans the whole strip of frameNum frames, each singleWidth wide;
                    // the clip below reveals one frame at a time.
                    Width = singleWidth * frameNum;
                    Height = (double)xDecoration.Attribute("Height");
                    Center = new Point((double)xDecoration.Attribute("CenterX"), (double)xDecoration.Attribute("CenterY"));
                    Heart.Interval = TimeSpan.FromMilliseconds((int)xDecoration.Attribute("Interval"));
                    Clip = new RectangleGeometry { Rect = new Rect { X = 0, Y = 0, Width = singleWidth, Height = Height } };//专属
                    var downloader = new Downloader();
                    // The handler is attached before GetImage starts, so completion is not missed;
                    // it builds the background brush from the same relative path that was
                    // downloaded.
                    downloader.Completed += (s, e) => Background = new ImageBrush { ImageSource = GetWebImage(string.Format("Images/Decoration/{0}{1}", Code, FileType((Format)(int)xDecoration.Attribute("Format"))), BitmapCreateOptions.DelayCreation) };
                    downloader.GetImage(WebPath(string.Format("Images/Decoration/{0}{1}", Code, FileType((Format)(int)xDecoration.Attribute("Format")))));
                }
            }
        }
        #endregion

        #region 自用字段
        int currentFrame;
        int frameNum;
        double singleWidth;//单影像框宽
        #endregion

        #region 构造函数
        public Decoration() {
            // Ticks begin only after the control is in the visual tree, so Parent is set when a
            // Once decoration removes itself.
            Loaded += (s, e) => { Heart.Tick += Heart_Tick; Heart.Start(); };
        }
        #endregion

        #region 自用方法
        private void Heart_Tick(object ss, EventArgs ee) {
            // currentFrame runs from 0 to frameNum - 1; reaching frameNum means the last frame has
            // just been shown.
            if (currentFrame == frameNum) {//重置
                switch (Kind) {
                    case DecorationKinds.Loop: currentFrame = 0; break;
                    case DecorationKinds.Once:
                        Heart.Stop();
                        (Parent as Canvas).Children.Remove(this);
                        break;
                }//switch
            }//if
            double target = singleWidth * currentFrame;
            Clip = new RectangleGeometry { Rect = new Rect { X = target, Y = 0, Width = singleWidth, Height = Height } };//专属
            // For example, with singleWidth 100 and currentFrame 2, the clip covers x 200 to 300,
            // and shifting by -200 draws that frame at the control's own origin.
            RenderTransform = new TranslateTransform { X = -target };
            currentFrame++;
        }
        #endregion
    }
}
