/*
 * Button whose Value reads its Text and sets Text from the value's string form, so code can treat
 * it through IUIControlWithValue.
 */
namespace DALROTIA.TaxStar.Control.UIControls
{
	/// <summary>
	/// 按钮
	/// </summary>
	public class Button : DALROTIA.CommonControls.Button, IUIControlWithValue
	{
        /// <summary>
        /// 获取/设置控件绑定值
        /// </summary>
        public object Value
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value.ToString();
            }
        }
	}
}
