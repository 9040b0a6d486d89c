namespace BLL.Interfaces
{
    /// <summary>
    /// A business class whose table feeds report items: TaxItemUpdate writes its totals into TaxItem.
    /// </summary>
    public interface ItaxItemUpdate
    {
        void TaxItemUpdate();
    }
}
