/*
 * Shows the messages fetched for the "Jiedu" category as a list of cards, each with a clickable
 * title, a summary line and a date, and falls back to a placeholder button when the fetch is
 * empty. UpdateData runs on Load and on every VisibleChanged; it asks XiaoXiBLL for the list,
 * rebuilds panel1 through AddItem and puts the spacer and header back on top. The title's Tag
 * carries the item URL for Item_Click. Because panel1 sits in front of panel28 and both fill the
 * control, toggling panel1.Visible switches between the list and the placeholder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TaxZhuShou.BLL;
using TaxZhuShou.Entity;
using TaxZhuShou.Utility;
using TaxZhuShou.Properties;

namespace TaxZhuShou.UI.XiaoXi
{
    /// <summary>
    /// The same card list as the relief notices panel, fed with the "Jiedu" category. An empty
    /// result hides panel1 and leaves the placeholder in panel28 visible.
    /// </summary>
    public class ZhengCeJieDuTuiSong : UserControl
    {
        /// <summary>
        /// Hidden at design time, so the placeholder shows until a fetch returns at least one item.
        /// </summary>
        private Panel panel1;

        private Panel panel2;

        private Label label1;

        private Panel panel19;

        /// <summary>
        /// The hidden Right-docked label takes no width, so label1 spans the rest of the 306-pixel
        /// header interior.
        /// </summary>
        private Label label16;

        private Panel panel9;

        /// <summary>
        /// Holds button1, a flat, borderless button with an image above its text, used only as the
        /// empty-state display.
        /// </summary>
        private Panel panel28;

        private Button button1;

        /// <summary>
        /// Kept for the life of the control and called on every refresh.
        /// </summary>
        private XiaoXiBLL bll = new XiaoXiBLL();

        private IContainer components = null;

        public ZhengCeJieDuTuiSong()
        {
            InitializeComponent();
        }

        private void ZhengCeJieDuTuiSong_Load(object sender, EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Called from Load and from VisibleChanged, so hiding the panel also refetches and
        /// rebuilds all cards.
        /// </summary>
        private void UpdateData()
        {
            List<TuiSongXiaoXi> xiaoXiList = bll.GetXiaoXiList("Jiedu");
            // When empty, panel1 is only hidden; its old cards remain until a later non-empty
            // fetch clears them.
            if (xiaoXiList.Count > 0)
            {
                panel1.Visible = true;
                // Called before Clear, while the previous cards are still among panel1's children.
                FaGuiTuiSong.DisposeCards(panel1, panel2, panel9);
                // Clearing removes the header and the spacer too; they are added back after the
                // cards.
                panel1.Controls.Clear();
                // Later-added Top controls dock higher. Iterating in reverse, then adding the
                // spacer and the header, keeps the list order below the header.
                for (int i = xiaoXiList.Count - 1; i >= 0; i--)
                {
                    // For a list of 4, cards are added for indices 3, 2, 1, 0, so index 0 docks
                    // highest, right below the spacer.
                    AddItem(xiaoXiList[i]);
                }
                panel1.Controls.Add(panel9);
                panel1.Controls.Add(panel2);
            }
            else
            {
                panel1.Visible = false;
            }
        }

        /// <summary>
        /// Adds one fixed-height card to panel1. It is 308 pixels wide after panel1's 16-pixel side
        /// padding, and with the header, the spacer and the bottom padding, five cards fit in the
        /// 582-pixel height before AutoScroll shows a scrollbar.
        /// </summary>
        private void AddItem(TuiSongXiaoXi item)
        {
            Panel card = new Panel();
            // Title height is 95 - 10 outer padding - 10 inner padding - 20 footer = 55.
            card.Height = 95;
            card.Dock = DockStyle.Top;
            // Transparent here, so panel1's background shows in the 5-pixel gaps between cards.
            card.BackColor = Color.Transparent;
            card.Padding = new Padding(0, 5, 0, 5);
            Panel cardBody = new Panel();
            cardBody.Dock = DockStyle.Fill;
            cardBody.BackColor = Color.Transparent;
            cardBody.Padding = new Padding(0, 6, 0, 4);
            cardBody.BackgroundImage = Resources.消息通知类;
            cardBody.BackgroundImageLayout = ImageLayout.Stretch;
            Label titleLabel = new Label();
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Dock = DockStyle.Fill;
            titleLabel.Font = new Font("Microsoft YaHei UI", 14f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            titleLabel.ForeColor = Color.FromArgb(80, 80, 80);
            titleLabel.Size = new Size(308, 55);
            titleLabel.TabIndex = 2;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            Panel footer = new Panel();
            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            Label summaryLabel = new Label();
            summaryLabel.BackColor = Color.Transparent;
            summaryLabel.Dock = DockStyle.Left;
            summaryLabel.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            summaryLabel.ForeColor = Color.FromArgb(155, 155, 155);
            summaryLabel.Location = new Point(0, 0);
            summaryLabel.Size = new Size(138, 20);
            summaryLabel.TabIndex = 2;
            summaryLabel.TextAlign = ContentAlignment.MiddleLeft;
            Label dateLabel = new Label();
            dateLabel.BackColor = Color.Transparent;
            dateLabel.Dock = DockStyle.Fill;
            dateLabel.Font = new Font("Microsoft YaHei UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            dateLabel.ForeColor = Color.FromArgb(155, 155, 155);
            dateLabel.Location = new Point(138, 0);
            dateLabel.Size = new Size(170, 20);
            dateLabel.TabIndex = 3;
            dateLabel.TextAlign = ContentAlignment.MiddleRight;
            // The Fill dateLabel goes in before the Left summaryLabel, so it docks last and gets
            // the remaining 308 - 138 = 170 pixels.
            footer.Controls.Add(dateLabel);
            footer.Controls.Add(summaryLabel);
            cardBody.Controls.Add(footer);
            cardBody.Controls.Add(titleLabel);
            card.Controls.Add(cardBody);
            panel1.Controls.Add(card);
            // Without this, the Fill title docks before the footer and covers the whole card.
            titleLabel.BringToFront();
            titleLabel.Text = item.m_title;
            summaryLabel.Text = item.m_info;
            // The footer date comes from m_endtime, written as a zero-padded year, month and day
            // separated by dots.
            dateLabel.Text = item.m_endtime.ToString("yyyy.MM.dd");
            // The URL rides on the title label only; the summary and date labels have no click
            // handler.
            titleLabel.Tag = item.m_url;
            titleLabel.Click += Item_Click;
            titleLabel.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Sends the title's Tag string together with a fixed login address to Tool.PostJiMi.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Clicks on items with an empty or missing URL are ignored.
            if (control != null && control.Tag != null && !string.IsNullOrEmpty(control.Tag.ToString()))
            {
                Tool.PostJiMi(control.Tag.ToString(), "http://www.taxportal.example/index.php/Taxapp/Teltelor/qsUserLogin");
            }
        }

        private void ZhengCeJieDuTuiSong_VisibleChanged(object sender, EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Draws a 1-pixel light gray line across the header's bottom edge, from right to left.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            Pen pen = new Pen(Color.FromArgb(234, 234, 234), 1f);
            pen.DashStyle = DashStyle.Solid;
            // Width-1 and Height-1 are the last pixel column and row, which keeps the divider
            // inside the 308x30 header.
            e.Graphics.DrawLine(pen, panel.Width - 1, panel.Height - 1, 0, panel.Height - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 is added to the control before panel28, which places it in front; both fill the
        /// 340x582 client area.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panel19 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel28.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.AutoScrollMargin = new System.Drawing.Size(1, 1);
            panel1.AutoScrollMinSize = new System.Drawing.Size(1, 1);
            panel1.AutoSize = true;
            panel1.BackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(panel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(16, 0, 16, 8);
            panel1.Size = new System.Drawing.Size(340, 582);
            panel1.TabIndex = 0;
            panel1.Visible = false;
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(16, 30);
            panel9.Name = "panel9";
            panel9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            panel9.Size = new System.Drawing.Size(308, 10);
            panel9.TabIndex = 5;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(label1);
            panel2.Controls.Add(panel19);
            panel2.Controls.Add(label16);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(16, 0);
            panel2.Name = "panel2";
            panel2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            panel2.Size = new System.Drawing.Size(308, 30);
            panel2.TabIndex = 0;
            panel2.Paint += new System.Windows.Forms.PaintEventHandler(panel2_Paint);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            label1.ForeColor = System.Drawing.Color.FromArgb(97, 96, 116);
            label1.Location = new System.Drawing.Point(2, 0);
            label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(251, 30);
            label1.TabIndex = 0;
            label1.Text = "政策解读推送";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            panel19.BackColor = System.Drawing.Color.FromArgb(0, 130, 223);
            panel19.Location = new System.Drawing.Point(0, 10);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(2, 12);
            panel19.TabIndex = 5;
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Dock = System.Windows.Forms.DockStyle.Right;
            label16.Font = new System.Drawing.Font("Microsoft YaHei UI", 13f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            label16.ForeColor = System.Drawing.Color.FromArgb(97, 96, 116);
            label16.Location = new System.Drawing.Point(253, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(55, 30);
            label16.TabIndex = 4;
            label16.Text = "更多>";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label16.Visible = false;
            // 
            // panel28
            // 
            panel28.BackColor = System.Drawing.Color.White;
            panel28.Controls.Add(button1);
            panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            panel28.Location = new System.Drawing.Point(0, 0);
            panel28.Name = "panel28";
            panel28.Size = new System.Drawing.Size(340, 582);
            panel28.TabIndex = 7;
            // 
            // button1
            // 
            button1.Dock = System.Windows.Forms.DockStyle.Fill;
            button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("微软雅黑", 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 134);
            button1.ForeColor = System.Drawing.Color.FromArgb(32, 155, 253);
            button1.Image = Resources.通知消息;
            button1.Location = new System.Drawing.Point(0, 0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(340, 582);
            button1.TabIndex = 2;
            button1.Text = "暂无内容";
            button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            button1.UseVisualStyleBackColor = true;
            // 
            // ZhengCeJieDuTuiSong
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(245, 246, 250);
            Controls.Add(panel1);
            Controls.Add(panel28);
            Name = "ZhengCeJieDuTuiSong";
            Size = new System.Drawing.Size(340, 582);
            Load += new System.EventHandler(ZhengCeJieDuTuiSong_Load);
            VisibleChanged += new System.EventHandler(ZhengCeJieDuTuiSong_VisibleChanged);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel28.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
