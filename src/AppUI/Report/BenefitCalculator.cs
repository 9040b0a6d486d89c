/*
 * Computes an indicator total by passing the indicator expression and a TaxItem list, loaded once
 * per instance, to GetGsvalue.
 */
using System;
using System.Collections.Generic;

namespace AppUI.Report
{
    /// <summary>
    /// 税收优惠报告的指标计算：指标（如“31150+31160”）按申报表项目的值求出
    /// </summary>
    public class BenefitCalculator
    {
        private List<Entity.TaxItem> listtaxitem = new BLL.TaxItem().GetListArrayAll("");

        /// <summary>
        /// 指标汇总
        /// </summary>
        public decimal zbhz(string zb)
        {
            return new BLL.TaxItem().GetGsvalue(listtaxitem, zb);
        }
    }
}
