/*
 * Value-bearing text control that also exposes the maximum length read by TextBoxEvent.
 */
namespace DALROTIA.TaxStar.Control.UIControls
{
	public interface IUITextBox : IUIControlWithValue
	{
		int IMaxLength{get;set;}
	}
}
