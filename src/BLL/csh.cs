/*
 * Moves the kyear values of four tables so that each table's latest year equals the given year.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Utility;

namespace BLL
{
    /// <summary>
    /// 初始化（csh）
    /// </summary>
    public class csh
    {
        public csh()
        { }

        /// <summary>
        /// 所属年度改变后更新按年度排列的数据：各表的年度（kyear）整体平移，使最后一个年度为 year
        /// </summary>
        public void UpndData(int year)
        {
            foreach (string table in new string[] { "KuiSun", "KuiSunHBFL", "KuiSunjg", "Sedmyhmxb" })
            {
                object max = SqlHelper.ExecuteScalar("select max(kyear) from " + table);
                if (max != null && max != DBNull.Value)
                {
                    // The offset is year minus the table's largest kyear. With largest Y and year
                    // Y+2, every row gains 2. An empty table is skipped.
                    SqlHelper.ExecuteNonQuery("update " + table + " set kyear=kyear+?", new OleDbParameter("@d", year - Convert.ToInt32(max)));
                }
            }
        }
    }
}
