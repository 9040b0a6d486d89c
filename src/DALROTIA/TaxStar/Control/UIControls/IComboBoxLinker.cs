/*
 * Contract for linking a combo box to another binder through one named column.
 */
namespace DALROTIA.TaxStar.Control.UIControls
{
	public interface IComboBoxLinker
	{
		void Link(IComboBoxBinder linkComboBox , string linkComboBoxColumnName);
	}
}
