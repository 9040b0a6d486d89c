/*
 * Contract for a value-bearing combo box bound to a DataView by display and value column names.
 */
using System.Windows.Forms;
using System.Data;

namespace DALROTIA.TaxStar.Control.UIControls
{
	public interface IComboBoxBinder : IUIControlWithValue
	{
		void Bind(DataView dv, string displayName , string valueName);
        DataView GetDataSource();
		void SetNullRow();
		string GetValueMemberName();
	}
}
