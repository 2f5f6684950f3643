using System;
using System.Windows.Media;

namespace belmerex.Tools
{
    public static class Common
    {
        /// <summary>
        /// Reads a hex colour pair by pair: "FFD8CFCF" gives alpha, red, green and blue, and
        /// "5f8ac1" gives red, green and blue with alpha 255.
        /// </summary>
        public static Color ToColor(string hex)
        {
            byte[] parts = new byte[hex.Length / 2];
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            if (parts.Length == 3)
            {
                return Color.FromArgb(255, parts[0], parts[1], parts[2]);
            }
            return Color.FromArgb(parts[0], parts[1], parts[2], parts[3]);
        }
    }
}
