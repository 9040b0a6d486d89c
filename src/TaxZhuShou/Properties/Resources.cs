/*
 * Supplies the interface images as solid-color bitmaps drawn at run time; every property read
 * builds and returns a new Bitmap of the given size filled with one color.
 */
using System.Drawing;

namespace TaxZhuShou.Properties
{
    /// <summary>
    /// 界面用到的图片资源：空白占位图，在代码中生成
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 消息卡片的背景（拉伸铺满卡片）
        /// </summary>
        internal static Bitmap 消息通知类
        {
            get { return Blank(308, 120, Color.White); }
        }

        /// <summary>
        /// “暂无内容”上方的图标
        /// </summary>
        internal static Bitmap 通知消息
        {
            get { return Blank(64, 64, Color.FromArgb(220, 230, 240)); }
        }

        private static Bitmap Blank(int w, int h, Color c)
        {
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(c);
            }
            return bmp;
        }
    }
}
