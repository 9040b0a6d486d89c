/*
 * Thin business-layer wrapper whose only operation hands the call straight to the data-access
 * object it creates and holds.
 */
namespace BLL
{
    /// <summary>
    /// 企业所得税弥补亏损明细表（KuiSun）
    /// </summary>
    public class KuiSun
    {
        private readonly DAL.KuiSun dal = new DAL.KuiSun();

        public KuiSun()
        { }

        /// <summary>
        /// 当期并入时按初始化设置（csh）初始化合并部分的亏损数据
        /// </summary>
        public void CshHeBing()
        {
            dal.CshHeBing();
        }
    }
}
