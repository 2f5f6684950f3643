/*
 * Base for game elements that converts points between window pixels and grid cells, and maps byte
 * codes to colors. With an angle of 0 the grid is straight; any other angle, in degrees, gives a
 * skewed grid whose two axes run along diagonals. Positioning itself comes from GameBase, and a
 * DispatcherTimer field is declared for subclasses.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace MhxyDemo.Controls
{
    public abstract class DynamicObject : GameBase
    {
        internal DispatcherTimer Heart = new DispatcherTimer();
        private int code;
        public virtual int Code
        {
            get { return code; }
            set { code = value; }
        }
        internal double GetRadian(double angle)
        {
            return angle * Math.PI / 180;
        }
        internal Point GetGameCoordinate(double angle, Point p, double gridSize)
        {
            // On a straight grid each pixel is divided by the cell size and truncated toward zero,
            // so (65, 30) with size 20 gives cell (3, 1), and (-5, 0) gives (0, 0).
            if (angle == 0) return new Point((int)(p.X / gridSize), (int)(p.Y / gridSize));
            else
            {
                double radian = GetRadian(angle);
                // Inverts GetWindowCoordinate: with angle 60 and size 10, pixel (8.66, 15) gives
                // 15/1 + 8.66/1.732 = 20 and 15 - 5 = 10, so cell (2, 1).
                return new Point((int)((p.Y / (2 * Math.Cos(radian)) + p.X / (2 * Math.Sin(radian))) / gridSize), (int)((p.Y / (2 * Math.Cos(radian)) - p.X / (2 * Math.Sin(radian))) / gridSize));
            }
        }

        /// <summary>
        /// Uses the same formulas as GetGameCoordinate but keeps the fraction, so (65, 30) with
        /// size 20 gives (3.25, 1.5) instead of (3, 1).
        /// </summary>
        internal Point GetAccurateGameCoordinate(double angle, Point p, double gridSize)
        {
            if (angle == 0) return new Point((p.X / gridSize), (p.Y / gridSize));
            else
            {
                double radian = GetRadian(angle);
                return new Point((p.Y / (2 * Math.Cos(radian)) + p.X / (2 * Math.Sin(radian))) / gridSize, (p.Y / (2 * Math.Cos(radian)) - p.X / (2 * Math.Sin(radian))) / gridSize);
            }
        }
        /// <summary>
        /// Maps a cell to pixels. On a skewed grid the horizontal pixel comes from the difference
        /// of the cell axes and the vertical one from their sum.
        /// </summary>
        internal Point GetWindowCoordinate(double angle, Point p, double gridSize)
        {
            if (angle == 0) return new Point((p.X * gridSize), (p.Y * gridSize));
            else
            {
                double radian = GetRadian(angle);
                // With angle 60 and size 10, cell (2, 1) gives x = 1 * 0.866 * 10 = 8.66 and y = 3
                // * 0.5 * 10 = 15.
                return new Point(((p.X - p.Y) * Math.Sin(radian) * gridSize), ((p.X + p.Y) * Math.Cos(radian) * gridSize));
            }
        }
        /// <summary>
        /// Any code without a case falls back to yellow, the same color as code 1. That includes
        /// every value from 5 to 99 and above 100.
        /// </summary>
        internal Color GetColor(byte code)
        {
            switch (code)
            {
                case 100:
                    return Colors.White;
                case 0:
                    return Colors.Red;
                case 1:
                    return Colors.Yellow;
                case 2:
                    return Colors.Green;
                case 3:
                    return Colors.Orange;
                case 4:
                    return Color.FromArgb(255, 24, 160, 238);
            }
            return Colors.Yellow;
        }
    }
}
