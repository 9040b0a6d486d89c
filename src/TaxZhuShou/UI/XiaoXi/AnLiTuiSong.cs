/*
 * Shows the "Anli" message list from XiaoXiBLL as a scrollable column of cards under a header, or
 * a placeholder button when the list is empty. Load, and every change to visible, call UpdateData.
 * UpdateData disposes the previous cards through FaGuiTuiSong.DisposeCards and clears panel1. It
 * then adds one card per item through AddItem and puts the spacer and header back on top. Clicking
 * a card's title or picture passes that card's m_url, kept in the control's Tag, to Tool.PostJiMi.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaxZhuShou.BLL;
using TaxZhuShou.Entity;
using TaxZhuShou.Properties;
using TaxZhuShou.Utility;

#endregion

namespace TaxZhuShou.UI.XiaoXi
{
    /// <summary>
    /// Same layout as the regulation list, but each card can carry a picture on the left loaded
    /// from a file path.
    /// </summary>
    public class AnLiTuiSong : UserControl
    {
        private Panel panel1;
        private XiaoXiBLL bll = new XiaoXiBLL();
        private Panel panel2;
        private Label label1;
        /// <summary>
        /// A 2 by 12 pixel coloured bar, not docked, that sits in the header's 2-pixel left padding
        /// beside label1.
        /// </summary>
        private Panel panel19;
        /// <summary>
        /// Hidden, so this Right-docked label takes no width and label1 fills the whole header.
        /// </summary>
        private Label label16;
        /// <summary>
        /// A 10-pixel spacer between the header and the first card. UpdateData keeps it across
        /// rebuilds.
        /// </summary>
        private Panel panel9;
        /// <summary>
        /// Fill-docked like panel1 but added after it, so it lies behind panel1. It is seen only
        /// while panel1 is hidden.
        /// </summary>
        private Panel panel23;
        private Button button1;
        private IContainer components = null;

        public AnLiTuiSong()
        {
            // InitializeComponent leaves panel1 hidden, so the placeholder shows until UpdateData
            // finds at least one item.
            InitializeComponent();
        }

        private void AnLiTuiSong_Load(object sender, EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Rebuilds the whole list on Load and again each time the control becomes visible.
        /// </summary>
        private void UpdateData()
        {
            // Count is read right away, so the call has to return a non-null list.
            List<TuiSongXiaoXi> cs = bll.GetXiaoXiList("Anli");
            // An empty list hides panel1, which uncovers the placeholder panel23 behind it.
            if (cs.Count > 0)
            {
                // Covers the placeholder again if an earlier load found nothing.
                panel1.Visible = true;
                // Recursively disposes each old card, including the Font each of its labels
                // created. Only panel2 and panel9 are left, so they can be added back.
                FaGuiTuiSong.DisposeCards(panel1, panel2, panel9);
                // Clear also detaches the header and spacer, which are added back after the items.
                panel1.Controls.Clear();
                // Top-docked controls stack with the last-added one highest, so walking backwards
                // shows cs[0] first under the header.
                for (int i = cs.Count - 1; i >= 0; i--)
                {
                    // Each call appends one card to the end of panel1.Controls.
                    AddItem(cs[i]);
                }
                // Added after the items so the spacer and then the header end up above them.
                panel1.Controls.Add(panel9);
                panel1.Controls.Add(panel2);
            }
            else
                panel1.Visible = false;
        }

        /// <summary>
        /// Builds one card and appends it to panel1. The caller sets the order.
        /// </summary>
        private void AddItem(TuiSongXiaoXi item)
        {
            Panel card = new Panel();
            Panel cardBody = new Panel();
            Label titleLabel = new Label();
            Panel footer = new Panel();
            Label dateLabel = new Label();
            Label levelLabel = new Label();
            PictureBox pictureBox = new PictureBox();

            card.Controls.Add(cardBody);
            card.Dock = DockStyle.Top;
            card.Location = new System.Drawing.Point(16, 48);
            // The bottom padding leaves a gap between cards, giving the body 80 − 8 = 72 pixels of
            // height.
            card.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            card.Size = new System.Drawing.Size(308, 80);
            card.TabIndex = 6;
            cardBody.BackColor = Color.Transparent;
            cardBody.Controls.Add(titleLabel);
            cardBody.Controls.Add(footer);
            // The picture is added last, so it docks Left first and takes the full height of the
            // left 100 pixels. footer then docks along the bottom to its right, and the title
            // fills the rest.
            cardBody.Controls.Add(pictureBox);
            cardBody.Dock = DockStyle.Fill;
            cardBody.Location = new Point(0, 5);
            // With the 72-pixel body this leaves 72 − 6 − 4 = 62 pixels inside. The footer takes
            // 20 of them at the bottom, the title the remaining 42, and the picture the full 62.
            cardBody.Padding = new System.Windows.Forms.Padding(0, 6, 0, 4);
            cardBody.Size = new System.Drawing.Size(308, 70);
            cardBody.TabIndex = 2;
            cardBody.BackgroundImage = Properties.Resources.消息通知类;
            cardBody.BackgroundImageLayout = ImageLayout.Stretch;
            // Long titles are cut with an ellipsis instead of spilling out of the text area above
            // footer.
            titleLabel.AutoEllipsis = true;
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Dock = DockStyle.Fill;
            // The size is in pixels, not points. Every label gets its own Font, which DisposeCards
            // frees when the card is rebuilt away.
            titleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 13, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            titleLabel.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            titleLabel.Location = new Point(100, 6);
            titleLabel.Size = new System.Drawing.Size(208, 40);
            titleLabel.TabIndex = 2;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            footer.BackColor = Color.Transparent;
            footer.Controls.Add(dateLabel);
            // levelLabel is added last, so it docks Left first and takes 100 pixels. dateLabel
            // fills the remaining width and keeps its text right-aligned.
            footer.Controls.Add(levelLabel);
            footer.Dock = DockStyle.Bottom;
            footer.Location = new Point(100, 46);
            footer.Size = new System.Drawing.Size(208, 20);
            footer.TabIndex = 3;
            dateLabel.BackColor = Color.Transparent;
            dateLabel.Dock = DockStyle.Fill;
            dateLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dateLabel.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            dateLabel.Location = new Point(101, 0);
            dateLabel.Size = new System.Drawing.Size(107, 20);
            dateLabel.TabIndex = 3;
            dateLabel.TextAlign = ContentAlignment.MiddleRight;
            levelLabel.BackColor = Color.Transparent;
            levelLabel.Dock = DockStyle.Left;
            levelLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            // Level and date share one grey.
            levelLabel.ForeColor = dateLabel.ForeColor;
            levelLabel.Location = new Point(0, 0);
            levelLabel.Size = new System.Drawing.Size(100, 20);
            levelLabel.TabIndex = 2;
            levelLabel.TextAlign = ContentAlignment.MiddleLeft;
            pictureBox.Dock = DockStyle.Left;
            pictureBox.Location = new Point(0, 6);
            pictureBox.Size = new System.Drawing.Size(100, 60);
            pictureBox.TabIndex = 5;
            pictureBox.TabStop = false;
            // Zoom scales the image to fit the 100 by 62 area and keeps its aspect ratio.
            pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
            // Because card is Top-docked, each new card is placed above the cards added before it.
            // This is why UpdateData adds them in reverse.
            panel1.Controls.Add(card);
            titleLabel.Text = item.m_title;
            // Four-digit year, then two-digit month and day, separated by dots.
            dateLabel.Text = item.m_endtime.ToString("yyyy.MM.dd");
            levelLabel.Text = item.m_level;
            // Here m_info is an image file path rather than text. An empty value means the card
            // has no picture.
            pictureBox.BackgroundImage = string.IsNullOrEmpty(item.m_info) ? null : Image.FromFile(item.m_info);
            pictureBox.Cursor = Cursors.Hand;
            titleLabel.Cursor = Cursors.Hand;
            // Item_Click reads the address back from Tag.
            pictureBox.Tag = item.m_url;
            // Title and picture share the same Tag, so clicking either opens the same page.
            titleLabel.Tag = pictureBox.Tag;
            // A hidden picture releases its 100-pixel column, so the title and footer span the
            // full card width.
            pictureBox.Visible = string.IsNullOrEmpty(item.m_info) ? false : true;
            pictureBox.Click += new EventHandler(Item_Click);
            titleLabel.Click += new EventHandler(Item_Click);
        }

        /// <summary>
        /// Acts only when the clicked control's Tag gives non-empty text. The second argument
        /// passed with it is the same fixed address for every card.
        /// </summary>
        private void Item_Click(object sender, EventArgs e)
        {
            // Both sources wired in AddItem, the picture and the title, are controls.
            Control ctr = sender as Control;
            if (ctr.Tag != null && !string.IsNullOrEmpty(ctr.Tag.ToString()))
            {
                Tool.PostJiMi(ctr.Tag.ToString(), "http://www.taxservice.example/index.php/Taxapp/Teltelor/qsUserLogin");
            }
        }

        private void AnLiTuiSong_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible reloads. Hiding leaves the current cards in place.
            if (Visible)
            {
                UpdateData();
            }
        }

        /// <summary>
        /// Writes the scroll maximum and position to a label on the parent form. This relies on
        /// that form being MainForm.
        /// </summary>
        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {
            (ParentForm as MainForm).label_fuwuzhichi.Text = panel1.VerticalScroll.Maximum + " " + panel1.VerticalScroll.Value;
        }

        /// <summary>
        /// Draws a 1-pixel line along the header's bottom edge, at Height − 1 = 29 for the 30-pixel
        /// header.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            // A light grey for the divider line.
            Pen p = new Pen(Color.FromArgb(0xEA, 0xEA, 0xEA));
            p.Width = 1;
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // The right end is Width − 1, so for the 308-pixel header the line runs from x = 307
            // back to 0.
            Point pt = new Point(panel.Width - 1, panel.Height - 1);
            e.Graphics.DrawLine(p, pt, new Point(0, panel.Height - 1));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1 and panel23 are both Fill-docked. panel1 is added first, so it is in front in
        /// z-order and hides the placeholder whenever it is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel9 = new Panel();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.panel19 = new Panel();
            this.label16 = new Label();
            this.panel23 = new Panel();
            this.button1 = new Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.SuspendLayout();

            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.FromArgb(245, 246, 250);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(16, 0, 16, 8);
            this.panel1.Size = new System.Drawing.Size(340, 582);
            this.panel1.TabIndex = 0;
            this.panel1.Visible = false;
            this.panel1.Scroll += new ScrollEventHandler(this.panel1_Scroll);

            this.panel9.BackColor = Color.FromArgb(245, 246, 250);
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(16, 30);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panel9.Size = new System.Drawing.Size(308, 10);
            this.panel9.TabIndex = 5;

            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(16, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(308, 30);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);

            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(97, 96, 116);
            this.label1.Location = new Point(2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "案例推送";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            this.panel19.BackColor = Color.FromArgb(0, 130, 223);
            this.panel19.Location = new Point(0, 10);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(2, 12);
            this.panel19.TabIndex = 5;

            this.label16.BackColor = Color.Transparent;
            this.label16.Dock = DockStyle.Right;
            this.label16.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label16.ForeColor = Color.FromArgb(97, 96, 116);
            this.label16.Location = new Point(253, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 30);
            this.label16.TabIndex = 4;
            this.label16.Text = "更多>";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.label16.Visible = false;

            this.panel23.BackColor = Color.White;
            this.panel23.Controls.Add(this.button1);
            this.panel23.Dock = DockStyle.Fill;
            this.panel23.Location = new Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(340, 582);
            this.panel23.TabIndex = 7;

            this.button1.Dock = DockStyle.Fill;
            this.button1.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 16F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.button1.ForeColor = Color.FromArgb(32, 155, 253);
            this.button1.Image = Properties.Resources.通知消息;
            this.button1.Location = new Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(340, 582);
            this.button1.TabIndex = 2;
            this.button1.Text = "暂无内容";
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel23);
            this.Name = "AnLiTuiSong";
            this.Size = new System.Drawing.Size(340, 582);
            this.Load += new EventHandler(this.AnLiTuiSong_Load);
            this.VisibleChanged += new EventHandler(this.AnLiTuiSong_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
