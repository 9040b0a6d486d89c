/*
 * Builds an AmercementWrit from a DataSet holding two tables. The header values come from the
 * first row of AmerFiling, and the item array comes from every row of AmerFilingTaxData. GetWrit
 * validates the DataSet, fills the header column by column, then calls GetAmercementTaxItems. That
 * method validates the item table and maps each row by index through GetAmercementTaxItem.
 */
using System;
using System.Data;
using DALROTIA.TaxStar.SBZS.Common;
using DALROTIA.TaxStar.SBZS.Common.Helper;
using DALROTIA.TaxStar.SBZS.Common.Validators;

namespace DALROTIA.TaxStar.SBZS.Writ.Helper
{
    /// <summary>
    /// 罚款或滞纳金书Helper类
    /// </summary>
    public class AmercementWritHelper
    {
        /// <summary>
        /// The names are listed in upper case, while the code reads "AmerFiling" and
        /// "AmerFilingTaxData". DataSet table lookup by name falls back to a case-insensitive
        /// match, so the indexers still reach these tables.
        /// </summary>
        private static readonly string[] MUST_CONTAINS_TABLENAME = new[] { "AMERFILING", "AMERFILINGTAXDATA" };

        #region 获取滞纳金（罚款）书

        /// <summary>
        /// 获取滞纳金（罚款）书
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>滞纳金（罚款）书</returns>
        public AmercementWrit GetWrit(DataSet ds)
        {
            // Validation runs before any Rows[0] read. Only the first AmerFiling row is used, and
            // any further rows are ignored.
            CheckOff(ds);

            //基本信息
            AmercementWrit writ = new AmercementWrit();

            writ.Breau = new CodeTemplete(ds.Tables["AmerFiling"].Rows[0]["SWJG_DM"].ToString(),
                ds.Tables["AmerFiling"].Rows[0]["SWJG_MC"].ToString());
            writ.AuthoritiesDepartment = new CodeTemplete(ds.Tables["AmerFiling"].Rows[0]["SWBM_DM"].ToString(),
                ds.Tables["AmerFiling"].Rows[0]["SWBM_MC"].ToString());
            writ.WSPZXH = ds.Tables["AmerFiling"].Rows[0]["WSPZXH"].ToString();//文书凭证序号
            writ.NSRBH = ds.Tables["AmerFiling"].Rows[0]["NSRBH"].ToString();//纳税人编号
            writ.WSWH = ds.Tables["AmerFiling"].Rows[0]["WSWH"].ToString();//文书文号
            writ.WSZT = ds.Tables["AmerFiling"].Rows[0]["WSZT"].ToString();//文书状态
            writ.Producer = new CodeTemplete(ds.Tables["AmerFiling"].Rows[0]["SWRYBH"].ToString(),
                ds.Tables["AmerFiling"].Rows[0]["SWRYMC"].ToString());//制作人员
            // Convert.ToDateTime throws on DBNull or unparseable text, so ZZRQ must be filled.
            // Unlike the amounts in GetAmercementTaxItem, it has no default.
            writ.ComPoseDate = Convert.ToDateTime(ds.Tables["AmerFiling"].Rows[0]["ZZRQ"]);//文书制作日期
            writ.YXBZ = ds.Tables["AmerFiling"].Rows[0]["YXBZ"].ToString();
            writ.punishWritType = PunishWritType.Disposal;
            writ.AmercementTaxItems= GetAmercementTaxItems(ds.Tables["AmerFilingTaxData"]) ;
            return writ;
        }

        /// <summary>
        /// Maps row Position of dt to one AmercementTaxItem. The date columns and ZFZL must hold
        /// valid values, or the conversions throw.
        /// </summary>
        private AmercementTaxItem GetAmercementTaxItem(DataTable dt, int Position)
        {
            AmercementTaxItem amercement = new AmercementTaxItem();

            amercement.WSPZXH = dt.Rows[Position]["WSPZXH"].ToString(); //文书凭证号码
            amercement.taxItem = new TaxItemHelper().GetTaxItem(dt.Rows[Position]); //根据税源编号和税款属性初始化项目

            // A DBNull cell becomes 0. YNSE is read from the FKJE column, so a row with FKJE 150.5
            // gives YNSE 150.5. These assignments run after TaxItemHelper builds the item, so they
            // take precedence.
            amercement.taxItem.JSYJ = Convert.ToDouble(dt.Rows[Position]["JSYJ"] == DBNull.Value ? 0 : dt.Rows[Position]["JSYJ"]); //计税依据
            amercement.taxItem.SL = Convert.ToDouble(dt.Rows[Position]["SL"] == DBNull.Value ? 0 : dt.Rows[Position]["SL"]); //税率
            amercement.taxItem.YNSE = Convert.ToDouble(dt.Rows[Position]["FKJE"] == DBNull.Value ? 0 : dt.Rows[Position]["FKJE"]); //应征税额

            amercement.CFRQ = Convert.ToDateTime(dt.Rows[Position]["CFRQ"]);
            // Only "Y", in either case, gives true. "N", an empty string, or DBNull (which
            // ToString turns into "") gives false.
            amercement.JNBZ = (dt.Rows[Position]["JNBZ"].ToString().ToUpper() == "Y" ? true : false); //缴纳标志
            amercement.SKQSRQ = Convert.ToDateTime(dt.Rows[Position]["SKQSRQ"]);
            amercement.SKXJRQ = Convert.ToDateTime(dt.Rows[Position]["SKXJRQ"]);
            amercement.SKZZRQ = Convert.ToDateTime(dt.Rows[Position]["SKZZRQ"]);
            // Column lookup falls back to a case-insensitive match, so "SFJSZNJ" and "Sfjsznj"
            // name the same column. Without that column, SubJoinLateFee keeps its default.
            if (dt.Columns.Contains("SFJSZNJ"))
            {
                amercement.SubJoinLateFee = (dt.Rows[Position]["Sfjsznj"].ToString().ToUpper() == "Y" ? true : false); //是否计算滞纳金
            }
            // int.Parse throws on DBNull (empty text) or non-numeric text. For example, "2"
            // becomes (TaxItemType)2, with no check that the enum defines that value.
            amercement.taxItemType = (TaxItemType)(int.Parse(dt.Rows[Position]["ZFZL"].ToString())); //主附征类
            return amercement;
        }

        /// <summary>
        /// 获取滞纳金（罚款）书结算数据。
        /// </summary>
        /// <param name="dt">包含滞纳金数据的表</param>
        /// <returns>滞纳金（罚款）结算数据。</returns>
        public AmercementTaxItem[] GetAmercementTaxItems(DataTable dt)
        {
            // Zero rows give an empty array, and each row maps to the array slot with the same
            // index.
            Validate(dt);
            int len = dt.Rows.Count;
            AmercementTaxItem[] rev = new AmercementTaxItem[len];
            for (int i = 0; i < len; i++)
            {
                rev[i] = GetAmercementTaxItem(dt, i);
            }
            return rev;
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="dt"></param>
        private void Validate(DataTable dt)
        { 
           DataTableValidator.IsNotNull(dt);
        }
        /// <summary>
        /// 验证数据集
        /// </summary>
        /// <param name="ds"></param>
        private void CheckOff(DataSet ds)
        {
            new DataSetValidator(ds).IsContainsTableAndContainsRow(MUST_CONTAINS_TABLENAME);
        }
        #endregion
    }
}
