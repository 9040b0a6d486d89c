/*
 * Shows the messages that XiaoXiBLL returns for the "Fagui" key as a scrolling stack of cards, and
 * falls back to a "暂无内容" placeholder when there are none. UpdateData runs on Load and again each
 * time the control becomes visible. It disposes the previous cards, builds one new card per
 * message with AddItem, and re-adds the fixed header and spacer panels so that docking keeps them
 * above the cards. Clicking a card's title passes the URL stored in that label's Tag to
 * Tool.PostJiMi.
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
    public class FaGuiTuiSong : UserControl
    {
        /// <summary>
        /// panel1 is the scrolling list. Its only permanent children are panel2 (header) and panel9
        /// (spacer); every other child is a card that UpdateData disposes on the next refresh.
        /// </summary>
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private XiaoXiBLL bll = new XiaoXiBLL();
        private Panel panel19;
        private Label label16;
        private Panel panel9;
        private Panel panel23;
        private Button button1;
        private IContainer components = null;

        public FaGuiTuiSong()
        {
            InitializeComponent();
        }

        private void FaGuiTuiSong_Load(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void UpdateData()
        {
            // An empty list takes the else branch, which hides the list.
            List<TuiSongXiaoXi> cs = bll.GetXiaoXiList("Fagui");
            if (cs.Count > 0)
            {
                panel1.Visible = true;
                // Old cards are disposed before Clear, because Clear only detaches them. The
                // header and spacer are skipped so they can be re-added below.
                DisposeCards(panel1, panel2, panel9);
                panel1.Controls.Clear();
                // Top-docked siblings stack in reverse order of addition. Adding from the end of
                // the list therefore puts cs[0] directly under the spacer and cs[Count-1] at the
                // bottom, so the cards keep the list's own order from top to bottom.
                for (int i = cs.Count - 1; i >= 0; i--)
                {
                    AddItem(cs[i]);
                }
                // Adding the header and spacer after the cards gives them the highest child
                // indices, so they dock first: panel2 on top, then panel9, then the cards.
                panel1.Controls.Add(panel9);
                panel1.Controls.Add(panel2);
            }
            else
            {
                // panel1 was added to the control before panel23, so it sits in front of it.
                // Hiding panel1 reveals panel23's placeholder button.
                panel1.Visible = false;
            }
        }

        /// <summary>
        /// Disposes every card in list, keeping the header and the spacer.
        /// </summary>
        internal static void DisposeCards(Control list, Control header, Control spacer)
        {
            // Disposing a control removes it from its parent's collection, so the loop runs
            // backwards to keep the remaining indices valid.
            for (int j = list.Controls.Count - 1; j >= 0; j--)
            {
                Control old = list.Controls[j];
                if (old != header && old != spacer)
                {
                    DisposeCard(old);
                }
            }
        }

        /// <summary>
        /// Disposes children depth-first before the control itself. Only a Label's font is
        /// disposed, and it is read before Dispose, because AddItem gives each card label its own
        /// new Font while the panels only inherit theirs.
        /// </summary>
        private static void DisposeCard(Control c)
        {
            for (int i = c.Controls.Count - 1; i >= 0; i--)
            {
                DisposeCard(c.Controls[i]);
            }
            Font font = c is Label ? c.Font : null;
            c.Dispose();
            if (font != null)
            {
                font.Dispose();
            }
        }

        /// <summary>
        /// Builds one card and appends it to panel1. The card is 130 pixels high with an 8-pixel
        /// bottom pad, so cardBody fills 122. Its 6+4 padding leaves 112, and after the 20-pixel
        /// footer and the 20-pixel info line the title label gets 72.
        /// </summary>
        private void AddItem(TuiSongXiaoXi item)
        {
            Panel card = new Panel();
            Panel cardBody = new Panel();
            Label titleLabel = new Label();
            Panel footer = new Panel();
            Label levelLabel = new Label();
            Label infoLabel = new Label();
            Label dateLabel = new Label();

            card.Controls.Add(cardBody);
            // Dock Top overrides Location and width; only the 130 height from Size takes effect.
            card.Dock = DockStyle.Top;
            card.Location = new System.Drawing.Point(16, 48);
            card.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            card.Size = new System.Drawing.Size(308, 130);
            card.TabIndex = 6;
            cardBody.BackColor = Color.Transparent;
            cardBody.Controls.Add(titleLabel);
            cardBody.Controls.Add(infoLabel);
            // footer is added after infoLabel, so it docks first at the very bottom and infoLabel
            // sits just above it. The title label fills what remains; Location values are
            // overwritten by docking.
            cardBody.Controls.Add(footer);
            cardBody.Dock = DockStyle.Fill;
            cardBody.Location = new Point(0, 5);
            cardBody.BackgroundImage = Properties.Resources.消息通知类;
            cardBody.BackgroundImageLayout = ImageLayout.Stretch;
            cardBody.Padding = new System.Windows.Forms.Padding(0, 6, 0, 4);
            cardBody.Size = new System.Drawing.Size(308, 120);
            cardBody.TabIndex = 2;
            titleLabel.BackColor = Color.Transparent;
            titleLabel.Dock = DockStyle.Fill;
            titleLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 14, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            titleLabel.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            titleLabel.Location = new Point(0, 6);
            titleLabel.Size = new System.Drawing.Size(308, 70);
            titleLabel.TabIndex = 2;
            titleLabel.TextAlign = ContentAlignment.MiddleLeft;

            infoLabel.BackColor = Color.Transparent;
            infoLabel.Dock = DockStyle.Bottom;
            infoLabel.Font = new System.Drawing.Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            infoLabel.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            infoLabel.Location = new Point(0, 76);
            infoLabel.Size = new System.Drawing.Size(308, 20);
            infoLabel.TabIndex = 4;
            infoLabel.TextAlign = ContentAlignment.MiddleLeft;
            footer.BackColor = Color.Transparent;
            footer.Controls.Add(levelLabel);
            // dateLabel is added last, so it docks Left first and takes 101 pixels. levelLabel
            // then fills the remaining width and right-aligns its text.
            footer.Controls.Add(dateLabel);
            footer.Dock = DockStyle.Bottom;
            footer.Location = new Point(0, 96);
            footer.Size = new System.Drawing.Size(308, 20);
            footer.TabIndex = 3;
            levelLabel.BackColor = Color.Transparent;
            levelLabel.Dock = DockStyle.Fill;
            levelLabel.Font = new System.Drawing.Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            levelLabel.ForeColor = System.Drawing.Color.FromArgb(37, 133, 246);
            levelLabel.Location = new Point(101, 0);
            levelLabel.Size = new System.Drawing.Size(207, 20);
            levelLabel.TabIndex = 3;
            levelLabel.TextAlign = ContentAlignment.MiddleRight;
            dateLabel.BackColor = Color.Transparent;
            dateLabel.Dock = DockStyle.Left;
            dateLabel.Font = new System.Drawing.Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            dateLabel.ForeColor = System.Drawing.Color.FromArgb(155, 155, 155);
            dateLabel.Location = new Point(0, 0);
            dateLabel.Size = new System.Drawing.Size(101, 20);
            dateLabel.TabIndex = 2;
            dateLabel.TextAlign = ContentAlignment.MiddleLeft;
            panel1.Controls.Add(card);
            titleLabel.Text = item.m_title;
            levelLabel.Text = item.m_level;
            // This call must follow setting Text, because the colour is chosen from the text. Any
            // text other than the three listed keeps the blue set above.
            SetLabelColor(levelLabel);
            dateLabel.Text = item.m_endtime.ToString("yyyy.MM.dd");
            infoLabel.Text = item.m_info;
            // Only the title label is clickable. Its Tag carries the URL that Item_Click reads.
            titleLabel.Click += new EventHandler(Item_Click);
            titleLabel.Cursor = Cursors.Hand;
            titleLabel.Tag = item.m_url;
        }
        void SetLabelColor(Label lab)
        {
            // Each of the three fixed status texts gets its own colour; the default case leaves
            // the current colour unchanged.
            switch (lab.Text)
            {
                case "全文有效":
                    lab.ForeColor = Color.FromArgb(74, 144, 226);
                    break;
                case "部分失效":
                    lab.ForeColor = Color.FromArgb(223, 73, 40);
                    break;
                case "全文失效":
                    lab.ForeColor = Color.FromArgb(70,70,70);
                    break;
                default:
                    break;
            }
        }
        private void Item_Click(object sender, EventArgs e)
        {
            Control ctr = sender as Control;
            // Nothing happens when the Tag is null or its text is empty.
            if (ctr.Tag != null && !string.IsNullOrEmpty(ctr.Tag.ToString()))
            {
                Tool.PostJiMi(ctr.Tag.ToString(), "http://www.taxservice.example/index.php/Taxapp/Teltelor/qsUserLogin");
            }
        }

        private void FaGuiTuiSong_VisibleChanged(object sender, EventArgs e)
        {
            // Reloads only when the control becomes visible, not when it is hidden.
            if (Visible)
            {
                UpdateData();
            }
        }

        private void panel1_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            Pen p = new Pen(Color.FromArgb(0xEA, 0xEA, 0xEA));
            p.Width = 1;
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            // Draws a 1-pixel line along the header's bottom row (y = Height - 1), from the right
            // edge to the left edge, as a separator under the title.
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
        /// panel1 (the list) and panel23 (the placeholder button) both fill the control. panel1 is
        /// added first, so it sits in front, and it starts hidden until UpdateData finds messages.
        /// In the header, panel19 is an undocked 2×12 accent bar at (0,6) beside label1, and the
        /// "更多&gt;" label stays hidden.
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
            this.panel1.ClientSizeChanged += new EventHandler(this.panel1_ClientSizeChanged);

            this.panel9.BackColor = Color.Transparent;
            this.panel9.Dock = DockStyle.Top;
            this.panel9.Location = new Point(16, 30);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 6, 0, 10);
            this.panel9.Size = new System.Drawing.Size(308, 10);
            this.panel9.TabIndex = 5;

            this.panel2.BackColor = Color.FromArgb(245, 246, 250);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(16, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 10);
            this.panel2.Size = new System.Drawing.Size(308, 30);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new PaintEventHandler(this.panel2_Paint);

            this.label1.BackColor = Color.FromArgb(245, 246, 250);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(97, 96, 116);
            this.label1.Location = new Point(2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "法规推送";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            this.panel19.BackColor = Color.FromArgb(0, 130, 223);
            this.panel19.Location = new Point(0, 6);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(2, 12);
            this.panel19.TabIndex = 5;

            this.label16.BackColor = Color.FromArgb(245, 246, 250);
            this.label16.Dock = DockStyle.Right;
            this.label16.Font = new System.Drawing.Font("Microsoft YaHei UI", 13F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label16.ForeColor = Color.FromArgb(97, 96, 116);
            this.label16.Location = new Point(253, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 20);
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
            this.panel23.TabIndex = 6;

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
            this.Name = "FaGuiTuiSong";
            this.Size = new System.Drawing.Size(340, 582);
            this.Load += new EventHandler(this.FaGuiTuiSong_Load);
            this.VisibleChanged += new EventHandler(this.FaGuiTuiSong_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
