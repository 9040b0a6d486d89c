/*
 * Common contract letting callers read and write any control's value as object.
 */
namespace DALROTIA.TaxStar.Control.UIControls
{
	public interface IUIControlWithValue
	{
		object Value{get;set;}
	}
}
