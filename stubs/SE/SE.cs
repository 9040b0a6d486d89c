// Stands in for SE.dll, the input controls the screens use (CompanyInformationG1, NuserManage, AddDwtzControl,
// RdExpenseSummaryForm, FixedAssetAccelDepreciationForm). The code uses only the members of the standard WinForms
// controls they extend, so each is that control.
using System.Windows.Forms;

namespace SE
{
    public class SeTextBox : TextBox
    {
    }

    public class NumTextBox : TextBox
    {
    }

    public class SEComboBox : ComboBox
    {
    }

    public class SEDataGridView : DataGridView
    {
    }

    public class NumDataGridViewColumn : DataGridViewTextBoxColumn
    {
        public NumDataGridViewColumn()
        {
            CellTemplate = new NumDataGridViewCell();
        }
    }

    /// <summary>
    /// The numeric column's cell: a number set as text (FixedAssetAccelDepreciationForm sets "0.00") is stored as a
    /// number, so that a bound decimal property takes it (Mono's grid does not convert it as the Framework's does).
    /// </summary>
    public class NumDataGridViewCell : DataGridViewTextBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            decimal number;
            if (value is string && decimal.TryParse((string)value, out number))
            {
                value = number;
            }
            return base.SetValue(rowIndex, value);
        }
    }
}
