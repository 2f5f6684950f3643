/*
 * Holds per-skin colour tables and builds brushes from them. Every table has five hex entries,
 * indexed by the single static SkinType.color, so one SetColor call switches every getter at once.
 * Each getter returns a new brush, so an element changes colour only when it calls a getter again,
 * as Back.setSkin makes each piece do.
 */
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using belmerex.Tools;
namespace belmerex.Controls.Skin
{
    public static class SkinColor
    {
        public static void SetColor(int cindex)
        {
            // There is no range check; an index outside 0 to 4 is stored and makes the next getter
            // throw IndexOutOfRangeException.
            SkinType.color = cindex;
        }
        #region topintro
        static string[] topcolorintro = new string[] { "5f8ac1", "bd0000", "1d4598", "1f2537", "ffffff" };
        public static SolidColorBrush GetTopIntroBrush()
        {
            return new SolidColorBrush(Common.ToColor(topcolorintro[SkinType.color]));
        }
        #endregion
        #region 底部
        static string[] bottombg = new string[] { "cbdbee", "440000", "14316f", "222530", "c3d9ff" };
        static string[] bottomMiddle = new string[] { "81aadc", "150000", "041537", "000000", "ffffff" };
        public static SolidColorBrush GetBottomBrush()
        {
            return new SolidColorBrush(Common.ToColor(bottombg[SkinType.color]));
        }
        public static SolidColorBrush GetBottomMiddleBrush()
        {
            return new SolidColorBrush(Common.ToColor(bottomMiddle[SkinType.color]));
        }
        #endregion
        #region top
        public static SolidColorBrush GetTopBrush()
        {
            return new SolidColorBrush(Common.ToColor(topcolor[SkinType.color]));
        }
        /// <summary>
        /// Static field initializers all run before any static method, so declaring this after its
        /// getter is harmless.
        /// </summary>
        static string[] topcolor = new string[] { "81aadc", "150000", "041537", "000000", "ffffff" };
        #endregion
        #region menu bg
        static string[] memubgcolor = new string[] { "ffffff", "dd0000", "5c8730", "656c7b", "e1ecfe" };
        public static SolidColorBrush GetMenuBgBrush()
        {
            return new SolidColorBrush(Common.ToColor(memubgcolor[SkinType.color]));
        }
        #endregion
        #region GetMemuLanbgBrush
        static string[] memulanbgcolor = new string[] { "cbdbee", "440000", "14316f", "222530", "c3d9ff" };
        public static SolidColorBrush GetMemuLanbgBrush()
        {
            return new SolidColorBrush(Common.ToColor(memulanbgcolor[SkinType.color]));
        }
        #endregion
        #region bg
        static string[] bgcolor1 = new string[] { "5e86b8", "280000", "0840a9", "010203", "ffffff" };
        static string[] bgcolor2 = new string[] { "9abbe3", "680000", "0161c9", "131829", "ffffff" };

        /// <summary>
        /// Vertical gradient from top to bottom: bgcolor1 is solid down to 20% of the height,
        /// blends into bgcolor2 by 80%, and bgcolor2 then holds to the bottom.
        /// </summary>
        public static LinearGradientBrush GetbgBrush()
        {
            LinearGradientBrush brush = new System.Windows.Media.LinearGradientBrush();
            brush.StartPoint = new Point(0, 0);
            brush.EndPoint = new Point(0, 1);
            GradientStop stop = new GradientStop();
            stop.Color = Common.ToColor(bgcolor1[SkinType.color]);
            stop.Offset = 0.2;
            brush.GradientStops.Add(stop);

            GradientStop stop2 = new GradientStop();
            stop2.Color = Common.ToColor(bgcolor2[SkinType.color]);
            stop2.Offset = 0.8;
            brush.GradientStops.Add(stop2);


            return brush;
        }
        #endregion
    }
    public static class SkinType
    {
        /// <summary>
        /// Shared mutable skin index read by every SkinColor getter; it starts at 0.
        /// </summary>
        public static int color = 0;
    }
}
