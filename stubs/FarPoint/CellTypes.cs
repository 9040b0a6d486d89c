// Stand-in for FarPoint Spread for Windows Forms (commercial, not available): the cell types
// (FarPoint.Win.Spread.CellType) that the report screens put on cells. A cell type decides how a
// cell's value is shown (Format), how typed text becomes a value (Parse) and how it is edited.
// Written from the callers; only the members they use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>Common part of the cell types.</summary>
    public abstract class BaseCellType
    {
        /// <summary>The text a cell of this type shows for a value.</summary>
        public virtual string Format(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>The value typed text gives; false when the text is not accepted.</summary>
        public virtual bool TryParse(string text, out object value)
        {
            value = string.IsNullOrEmpty(text) ? null : text;
            return true;
        }
    }

    /// <summary>The type of cells that were given none.</summary>
    public class GeneralCellType : BaseCellType
    {
        public override string Format(object value)
        {
            if (value is double || value is decimal || value is float)
                return Convert.ToDouble(value).ToString("0.##########", CultureInfo.CurrentCulture);
            return base.Format(value);
        }
    }

    public class TextCellType : BaseCellType
    {
        public int MaxLength { get; set; } = 255;
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
    }

    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public double MinimumValue { get; set; } = -99999999999999;
        public double MaximumValue { get; set; } = 99999999999999;
        public bool EnableSubEditor { get; set; } = true;

        public override string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            double d;
            if (!double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return Convert.ToString(value);
            return DecimalPlaces >= 0 ? d.ToString("F" + DecimalPlaces, CultureInfo.CurrentCulture) : d.ToString(CultureInfo.CurrentCulture);
        }

        public override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return true;
            double d;
            if (!double.TryParse(text.Trim().Replace(",", ""), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return false;
            if (d < MinimumValue || d > MaximumValue) return false;
            value = d;
            return true;
        }
    }

    public enum DateTimeFormat { ShortDate, LongDate, ShortDateWithTime, TimeOnly, UserDefined }

    public class DateTimeCellType : BaseCellType
    {
        public DateTimeFormat DateTimeFormat { get; set; } = DateTimeFormat.ShortDate;
        public string UserDefinedFormat { get; set; }
        public DateTime MinimumDate { get; set; } = DateTime.MinValue;
        public DateTime MaximumDate { get; set; } = DateTime.MaxValue;
        public bool EnableSubEditor { get; set; } = true;

        private string Pattern
        {
            get
            {
                switch (DateTimeFormat)
                {
                    case DateTimeFormat.UserDefined: return string.IsNullOrEmpty(UserDefinedFormat) ? "d" : UserDefinedFormat;
                    case DateTimeFormat.LongDate: return "D";
                    case DateTimeFormat.ShortDateWithTime: return "g";
                    case DateTimeFormat.TimeOnly: return "t";
                    default: return "d";
                }
            }
        }

        public override string Format(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(Pattern);
            return base.Format(value);
        }

        public override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) return true;
            DateTime d;
            if (!DateTime.TryParseExact(text.Trim(), Pattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                && !DateTime.TryParse(text.Trim(), out d)) return false;
            if (d < MinimumDate || d > MaximumDate) return false;
            value = d;
            return true;
        }
    }

    public class ComboBoxCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
        public bool Editable { get; set; }
        public AutoSearch AutoSearch { get; set; }
        public int MaxDrop { get; set; } = 8;
        /// <summary>Raised when the user picks another item in the cell's drop-down.</summary>
        public event EventHandler EditorValueChanged;

        internal void OnEditorValueChanged(object sender)
        {
            if (EditorValueChanged != null) EditorValueChanged(sender, EventArgs.Empty);
        }
    }

    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; }
        public Image Picture { get; set; }
        public bool TwoState { get; set; }

        public override string Format(object value) { return Text ?? ""; }
    }

    /// <summary>A dialog that edits a cell in place of the cell's own editor.</summary>
    public interface ISubEditor
    {
        event EventHandler ValueChanged;
        event EventHandler CloseUp;
        Point GetLocation(Rectangle rect);
        Control GetSubEditorControl();
        object GetValue();
        void SetValue(object value);
        Size GetPreferredSize();
    }
}
