using System;

namespace DALROTIA.TaxStar.SBZS.Writ
{
    /// <summary>
    /// 将罚款处罚分为3种类型:处罚情况单/一般罚款处罚单/简易罚款处罚单
    /// </summary>
    [Serializable]
    public enum PunishWritType
    {
        //处罚情况单
        Disposal,
        //简易罚款处罚单
        SimplePunish,
        //一般罚款处罚单
        GenericPunish
    }
}
