// Stand-in for DevExpress WinForms XtraEditors (commercial, not available): TextEdit and the editor
// settings (Properties) that the code sets in InitializeComponent. A TextEdit holds a TextBox; its
// EditValue is the value typed or given; the settings are kept (MaxLength and the back colour are
// applied to the box). Written from the callers; only the members they use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; } = Color.Empty;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a text editor.</summary>
    public class RepositoryItemTextEdit : ISupportInitialize
    {
        private readonly TextBox owner;
        internal RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength
        {
            get { return owner.MaxLength == 32767 ? 0 : owner.MaxLength; }
            set { owner.MaxLength = value <= 0 ? 32767 : value; }
        }

        public void BeginInit() { }
        public void EndInit()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) owner.BackColor = Appearance.BackColor;
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Not a TextBox (AddDwtzControl tells the two apart with `is TextBox`): a control that holds one.
    /// </summary>
    public class TextEdit : Control
    {
        private readonly TextBox box = new TextBox();
        private object editValue;

        public TextEdit()
        {
            box.Dock = DockStyle.Fill;
            box.TextChanged += delegate(object sender, EventArgs e)
            {
                if (!Equals(Convert.ToString(editValue), box.Text)) editValue = box.Text;
                OnTextChanged(e);
            };
            box.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            Controls.Add(box);
            Properties = new RepositoryItemTextEdit(box);
        }

        public RepositoryItemTextEdit Properties { get; private set; }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public void SelectAll() { box.SelectAll(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        /// <summary>The editor's value: what was given, or the text once the user has typed.</summary>
        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                if (box.Text != text) box.Text = text;
            }
        }
    }
}

// Namespaces that the code only imports with `using`; one internal type each makes them exist.
namespace DevExpress.XtraCharts { internal static class UsingOnly { } }
namespace DevExpress.XtraCharts.Native { internal static class UsingOnly { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class UsingOnly { } }
namespace DevExpress.XtraEditors.Drawing { internal static class UsingOnly { } }
namespace DevExpress.XtraEditors.Container { internal static class UsingOnly { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class UsingOnly { } }
