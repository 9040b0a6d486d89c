/*
 * Builds every interface picture in code instead of loading it from a file. Each property returns
 * a new bitmap of a fixed size, made by one of three private helpers: left undrawn, filled with
 * one colour, or carrying a small window-button glyph. Nothing is cached, so each read of a
 * property creates a separate bitmap. The investment dialog background is the one property that
 * draws its own content, placing labels and button shapes at fixed pixel positions.
 */
using System.Drawing;

namespace AppUI.Properties
{
    /// <summary>
    /// 界面图片：按名称给出的占位图（空白、纯色或窗口按钮的简单图形，尺寸按使用处），由代码生成
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Leaves the bitmap undrawn, so callers get only its size, for example 20 by 20 for the
        /// left menu icons.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        private static Bitmap Fill(int width, int height, Color color)
        {
            Bitmap image = new Bitmap(width, height);
            // The Graphics object is disposed inside the using block before the bitmap is
            // returned, so only the bitmap outlives the call.
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
            }
            return image;
        }

        /// <summary>
        /// 窗口按钮的简单图形：0 最小化（横线）、1 最大化（方框）、2 关闭（叉）
        /// </summary>
        private static Bitmap Glyph(int kind)
        {
            // A kind other than 0, 1 or 2 matches no branch and yields a blank 16 by 16 image.
            Bitmap image = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.FromArgb(95, 97, 111), 2))
            {
                // All three shapes sit in the square from 3 to 13 on both axes. The minimize line
                // runs across y 12, the box is 10 by 10 from (3,3), and the cross joins opposite
                // corners of that square.
                if (kind == 0) g.DrawLine(pen, 3, 12, 13, 12);
                if (kind == 1) g.DrawRectangle(pen, 3, 3, 10, 10);
                if (kind == 2)
                {
                    g.DrawLine(pen, 3, 3, 13, 13);
                    g.DrawLine(pen, 13, 3, 3, 13);
                }
            }
            return image;
        }

        // 左侧菜单
        internal static Bitmap 选中条橙 { get { return Fill(200, 40, Color.FromArgb(255, 140, 40)); } }
        /// <summary>
        /// The menu dots and triangle are 8 by 8 blanks; only the selection bars carry colour.
        /// </summary>
        internal static Bitmap 二级菜单圆 { get { return Blank(8, 8); } }
        internal static Bitmap 二级选中 { get { return Fill(200, 36, Color.FromArgb(225, 235, 255)); } }
        internal static Bitmap 二级选中小三角 { get { return Blank(8, 8); } }
        internal static Bitmap 首页 { get { return Blank(20, 20); } }
        internal static Bitmap 企业信息 { get { return Blank(20, 20); } }
        internal static Bitmap 年度申报 { get { return Blank(20, 20); } }
        internal static Bitmap 专题台账 { get { return Blank(20, 20); } }
        internal static Bitmap 历史数据 { get { return Blank(20, 20); } }
        internal static Bitmap 系统设置 { get { return Blank(20, 20); } }
        internal static Bitmap logo { get { return Blank(200, 60); } }
        internal static Bitmap 收起logo { get { return Blank(60, 60); } }
        internal static Bitmap 首页箭头朝左 { get { return Blank(12, 40); } }
        internal static Bitmap 首页箭头朝右 { get { return Blank(12, 40); } }
        // 导航条选项卡
        internal static Bitmap 首页俩字选中后 { get { return Fill(100, 32, Color.White); } }
        /// <summary>
        /// Each tab has a white selected image and a light grey unselected one. The shareholder tab
        /// is 125 wide instead of 100 to fit its longer title.
        /// </summary>
        internal static Bitmap 首页未选中后 { get { return Fill(100, 32, Color.FromArgb(235, 238, 245)); } }
        internal static Bitmap 四字点选 { get { return Fill(100, 32, Color.White); } }
        internal static Bitmap 四字未点选 { get { return Fill(100, 32, Color.FromArgb(235, 238, 245)); } }
        internal static Bitmap 企业主要股东点选状态 { get { return Fill(125, 32, Color.White); } }
        internal static Bitmap 企业主要股东未点选 { get { return Fill(125, 32, Color.FromArgb(235, 238, 245)); } }
        internal static Bitmap 顶部选项卡关闭 { get { return Glyph(2); } }
        // 顶部栏
        internal static Bitmap 顶部栏背景 { get { return Fill(8, 80, Color.FromArgb(240, 243, 250)); } }
        /// <summary>
        /// The three window buttons map to Glyph kinds 0, 1 and 2, and kind 2 also serves the tab
        /// close button above.
        /// </summary>
        internal static Bitmap 最小化 { get { return Glyph(0); } }
        internal static Bitmap 大窗 { get { return Glyph(1); } }
        internal static Bitmap 页面关闭 { get { return Glyph(2); } }
        internal static Bitmap 用户中心 { get { return Blank(24, 24); } }
        internal static Bitmap 税云通知 { get { return Blank(24, 24); } }
        internal static Bitmap 我要提问 { get { return Blank(24, 24); } }
        internal static Bitmap 常见问题 { get { return Blank(24, 24); } }
        internal static Bitmap 客服1 { get { return Blank(24, 24); } }
        internal static Bitmap 远程协助 { get { return Blank(24, 24); } }
        internal static Bitmap 法规库 { get { return Blank(24, 24); } }
        internal static Bitmap 税收优惠 { get { return Blank(24, 24); } }
        // 其他页面
        internal static Bitmap usermanageb { get { return Blank(20, 20); } }
        internal static Bitmap sjsc1 { get { return Blank(120, 40); } }
        internal static Bitmap sjsc2 { get { return Blank(120, 40); } }
        internal static Bitmap sjsc11 { get { return Blank(120, 40); } }
        internal static Bitmap sjsc22 { get { return Blank(120, 40); } }
        internal static Bitmap line_gray { get { return Fill(1, 1, Color.LightGray); } }
        internal static Bitmap lineh_gray { get { return Fill(1, 1, Color.LightGray); } }
        internal static Bitmap dydc { get { return Blank(24, 24); } }
        // 对外投资添加窗口（AddDwtzControl）：字段名称和“取消”“保存”“×”按钮画在背景上，按钮为其上的透明 PictureBox
        internal static Bitmap bg_touzi_tanchuang
        {
            get
            {
                Bitmap image = Fill(413, 369, Color.White);
                using (Graphics g = Graphics.FromImage(image))
                using (Font font = new Font("宋体", 9F))
                {
                    string[] names = { "被投资者名称", "纳税人识别号", "经济性质", "投资比例（%）", "注册地址", "投资金额" };
                    // tops pairs with names by index, so each new label needs a matching top
                    // value. The steps of 37 or 38 pixels space the six rows.
                    int[] tops = { 73, 111, 148, 186, 224, 261 };
                    for (int i = 0; i < names.Length; i++)
                    {
                        g.DrawString(names[i], font, Brushes.Black, 50, tops[i]);
                    }
                    // Cancel is an outlined 100 by 28 box at x 104, and Save is a filled one at x
                    // 224, both at y 318. Each button's text is offset 36 across and 8 down.
                    g.DrawRectangle(Pens.Gray, 104, 318, 100, 28);
                    g.DrawString("取消", font, Brushes.Black, 140, 326);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(60, 100, 200)), 224, 318, 100, 28);
                    g.DrawString("保存", font, Brushes.White, 260, 326);
                    g.DrawString("×", font, Brushes.Black, 384, 13);
                }
                return image;
            }
        }
    }
}
