namespace AppUI.Interface
{
    /// <summary>
    /// 明细表窗体的标记接口（FixedAssetAccelDepreciationForm 实现它；代码不调用其成员）
    /// </summary>
    public interface IResult
    {
    }
}
