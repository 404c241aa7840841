using System;
using System.Drawing;

namespace Ixdenex.app
{
    public static class ConfigHelper
    {
        /// <summary>A colour setting "r,g,b" (as SysConfig.InViewColor) as a Color.</summary>
        public static Color GetColor(string rgb)
        {
            string[] parts = rgb.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return Color.FromArgb(Convert.ToInt32(parts[0]), Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]));
        }
    }
}
