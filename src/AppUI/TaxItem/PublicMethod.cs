namespace AppUI.TaxItem
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static partial class PublicMethod
    {
        /// <summary>
        /// 上年度申报表中该项目的值；"-1" 表示没有上年度数据（本机只存本年度的项目值，历史数据按报表列存放，不按项目代码）
        /// </summary>
        public static string sqsj(string xmcode)
        {
            return "-1";
        }
    }
}
