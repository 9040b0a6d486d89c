/*
 * A date-picker form that acts as a FarPoint Spread sub-editor. The grid seeds the calendar
 * through SetValue, places the form through GetLocation and reads the chosen date back through
 * GetValue. OK raises ValueChanged and then CloseUp, while Cancel raises only CloseUp, so only OK
 * signals a new value. The today button and calendar clicks change only the calendar and the title
 * bar, and nothing is reported until OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
namespace AppUI.Report
{
    /// <summary>
    /// 自定义单元格编辑对话框
    /// </summary>
    public class Gljy_ISubEditor :  Form, ISubEditor
    {
        /// <summary>
        /// ValueChanged.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// CloseUp.
        /// </summary>
        public event EventHandler CloseUp;

        /// <summary>
        /// calendar.
        /// </summary>
        private MonthCalendar calendar = null;
        /// <summary>
        /// BtnOk.
        /// </summary>
        private Button BtnOk = null;
        /// <summary>
        /// BtnCancel.
        /// </summary>
        private Button BtnCancel = null;
        /// <summary>
        /// BtnToday.
        /// </summary>
        private Button BtnToday = null;
        /// <summary>
        /// construct method.
        /// </summary>
        public Gljy_ISubEditor()
        {

            this.Size = new Size(200, 200);

            // A fixed border and no control box leave the three buttons as the visible way to
            // dismiss the editor.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;

            this.calendar = new MonthCalendar();
            this.BtnOk = new Button();
            this.BtnCancel = new Button();
            this.BtnToday = new Button();

            this.BtnToday.Text = "今天";
            this.BtnCancel.Text = "取消";
            this.BtnOk.Text = "确定";

            // The buttons share one row at y=180 and are each 50 wide: OK spans x 10–60, Today
            // 65–115 and Cancel 120–170, so they do not overlap.
            this.calendar.Location = new Point(0, 0);
            this.calendar.Size = new Size(110, 200);
            this.calendar.ForeColor = Color.Red;
            this.BtnOk.Location = new Point(10, 180);
            this.BtnOk.Size = new Size(50, 25);
            this.BtnOk.ForeColor = Color.Red;
            this.BtnCancel.Location = new Point(120, 180);
            this.BtnCancel.Size = new Size(50, 25);
            this.BtnCancel.ForeColor = Color.Red;
            this.BtnToday.Location = new Point(65, 180);
            this.BtnToday.Size = new Size(50, 25);
            this.BtnToday.ForeColor = Color.Red;
            this.Controls.Add(this.calendar);
            this.Controls.Add(this.BtnOk);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnToday);
            this.Text = "日期选择期";

            this.BtnOk.Click += new EventHandler(this.OK_Clicked);
            this.BtnCancel.Click += new EventHandler(this.Cancel_Clicked);
            BtnToday.Click += new EventHandler(this.BtnToday_Click);
            this.calendar.DateSelected += new DateRangeEventHandler(this.calendar_DateSelected);
        }

        /// <summary>
        /// date selected event.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event argument.</param>
        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Only SelectionStart is shown, in the current culture's short date format, so the end
            // of a dragged range is ignored.
            this.Text = calendar.SelectionStart.ToShortDateString();
        }

        /// <summary>
        /// btn click event.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event argument.</param>
        private void BtnToday_Click(object sender, EventArgs e)
        {
            // Setting both ends to today selects a single day. The title bar is not updated in
            // this handler.
            calendar.SelectionStart = DateTime.Today;
            calendar.SelectionEnd = DateTime.Today;
        }

        /// <summary>
        /// btn click event.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event argument.</param>
        private void OK_Clicked(object sender, EventArgs e)
        {
            // ValueChanged is raised before CloseUp, so its handlers run while the calendar still
            // holds the confirmed date.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);

            if (CloseUp != null)
                CloseUp(this, EventArgs.Empty);
        }

        /// <summary>
        /// btn click event.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">event argument.</param>
        private void Cancel_Clicked(object sender, EventArgs e)
        {
            // Closing without ValueChanged leaves the chosen date unreported.
            if (CloseUp != null)
                CloseUp(this, EventArgs.Empty);
        }

        /// <summary>
        /// get location.
        /// </summary>
        /// <param name="rect">rect.</param>
        /// <returns>point.</returns>
        public Point GetLocation(Rectangle rect)
        {
            // The cell rectangle is not used. The editor is centred on the primary screen's
            // working area using the preferred size. For example, a 1920×1040 area gives X = 960 −
            // 115 = 845 and Y = 520 − 120 = 400.
            Point p = new Point(0);
            Size s = GetPreferredSize();
            p.Y = (Screen.PrimaryScreen.WorkingArea.Height / 2) - (s.Height / 2);
            p.X = (Screen.PrimaryScreen.WorkingArea.Width / 2) - (s.Width / 2);
            return p;
        }

        /// <summary>
        /// get sub editor control.
        /// </summary>
        /// <returns>sub editor control.</returns>
        public Control GetSubEditorControl()
        {
            // The form itself serves as the editor control that the grid hosts.
            return this;
        }

        /// <summary>
        /// get value.
        /// </summary>
        /// <returns>value.</returns>
        public object GetValue()
        {
            // Returns a culture-formatted string rather than a DateTime, taken from SelectionStart
            // only.
            return calendar.SelectionStart.ToShortDateString();
        }

        /// <summary>
        /// set value.
        /// </summary>
        /// <param name="value">value.</param>
        public void SetValue(object value)
        {
            DateTime date;
            // A null or unparsable value leaves the current selection unchanged. Parsing uses the
            // current culture, so text produced by GetValue round-trips. SetDate selects that
            // single day.
            if (value != null && DateTime.TryParse(value.ToString(), out date))
                calendar.SetDate(date);
        }

        /// <summary>
        /// get preferred size.
        /// </summary>
        /// <returns>size.</returns>
        public Size GetPreferredSize()
        {
            // This fixed size is the one GetLocation centres on.
            return new Size(230, 240);
        }
    }
}
