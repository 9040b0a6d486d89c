using FarPoint.Win.Spread.CellType;

namespace AppUI.Report
{
    /// <summary>
    /// 报表单元格的文本类型
    /// </summary>
    class CTextCellType : TextCellType
    {
    }
}
