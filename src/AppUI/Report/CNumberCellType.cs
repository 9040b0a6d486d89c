using FarPoint.Win.Spread.CellType;

namespace AppUI.Report
{
    /// <summary>
    /// 报表单元格的数值类型
    /// </summary>
    class CNumberCellType : NumberCellType
    {
    }
}
