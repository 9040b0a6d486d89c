/*
 * Builds empty DataTable schemas, one per method, each a new table whose columns are added in a
 * fixed order as either string or decimal. The class holds no fields, so every call is independent
 * and returns a table the caller owns and fills. Nothing here adds rows, keys, constraints,
 * relations or expressions, and every column accepts DBNull by default. Several methods give their
 * tables the same TableName and some give none, which matters once tables are combined in one
 * DataSet or written out by name.
 */
using System.Data;
using AppBLL;
using BLL;
using Newtonsoft.Json;
using System;
using AppModel;
using AppUI;
using System.Windows.Forms;
using AppControlLibrary;
using AppUI.WebDeclare;
using Entity;
using AppUI.Auto;

namespace AppUI.WebDeclare
{
    /// <summary>
    /// Stateless factory with no fields, so one instance can serve any number of calls, and two
    /// calls to the same method never share a table or its rows.
    /// </summary>
    public class FbDataGL
    {
        #region BasicInfoTable
        /// <summary>
        /// Returns a new table named jbxx with 39 columns. Only zczb and tzze are decimal and the
        /// rest are strings. CostSharingBasicInfoTable uses the same TableName, so the two tables
        /// cannot sit in one DataSet under their given names.
        /// </summary>
        public DataTable BasicInfoTable()
        {
            DataTable dt = new DataTable("jbxx");
            // Type.GetType with a full framework type name resolves to the same type as
            // typeof(string). A misspelled name here would return null instead of a type.
            dt.Columns.Add("nsrmc", Type.GetType("System.String"));
            dt.Columns.Add("zcdgj", Type.GetType("System.String"));
            dt.Columns.Add("zcdsf", Type.GetType("System.String"));
            dt.Columns.Add("zcddjs", Type.GetType("System.String"));
            dt.Columns.Add("nsrsbh", Type.GetType("System.String"));
            dt.Columns.Add("jydgj", Type.GetType("System.String"));
            dt.Columns.Add("jydsf", Type.GetType("System.String"));
            dt.Columns.Add("jyddjs", Type.GetType("System.String"));
            dt.Columns.Add("jyfw", Type.GetType("System.String"));
            dt.Columns.Add("zggsjg", Type.GetType("System.String"));
            dt.Columns.Add("zczbbz", Type.GetType("System.String"));
            // zczb is decimal while zczbbz beside it is string. A value that cannot convert to
            // decimal throws when the row field is set, not later when the row is added.
            dt.Columns.Add("zczb", Type.GetType("System.Decimal"));
            dt.Columns.Add("djzclxDm", Type.GetType("System.String"));
            dt.Columns.Add("zgdsjg", Type.GetType("System.String"));
            dt.Columns.Add("tzzebz", Type.GetType("System.String"));
            dt.Columns.Add("tzze", Type.GetType("System.Decimal"));
            dt.Columns.Add("hyDm", Type.GetType("System.String"));
            // sfdlfr, sfdlhs and sfyss are strings here but decimal in TaxProfileTable. Copying
            // between the two tables works only for text that parses as a number.
            dt.Columns.Add("sfdlfr", Type.GetType("System.String"));
            dt.Columns.Add("fddbr", Type.GetType("System.String"));
            dt.Columns.Add("sfdlhs", Type.GetType("System.String"));
            dt.Columns.Add("qykjzz", Type.GetType("System.String"));
            dt.Columns.Add("xqykjzz", Type.GetType("System.String"));
            dt.Columns.Add("qykjzd", Type.GetType("System.String"));
            dt.Columns.Add("sydwkjzz", Type.GetType("System.String"));
            dt.Columns.Add("mjfylzzkjzd", Type.GetType("System.String"));
            dt.Columns.Add("cjtjjzzkjzd", Type.GetType("System.String"));
            dt.Columns.Add("nmzyhzscwkjzd", Type.GetType("System.String"));
            dt.Columns.Add("kjzdqt", Type.GetType("System.String"));
            dt.Columns.Add("sfyss", Type.GetType("System.String"));
            dt.Columns.Add("ssgpdm", Type.GetType("System.String"));
            dt.Columns.Add("ssjysmc", Type.GetType("System.String"));
            dt.Columns.Add("jzbwb", Type.GetType("System.String"));
            dt.Columns.Add("sfqyjtzzkgqy", Type.GetType("System.String"));
            dt.Columns.Add("qyjtzzkgqymc", Type.GetType("System.String"));
            dt.Columns.Add("zzkgqyszgj", Type.GetType("System.String"));
            dt.Columns.Add("sfgbbsqy", Type.GetType("System.String"));
            dt.Columns.Add("gljyndtqzllxDm", Type.GetType("System.String"));
            // gljyndtqzllxDm and sfqdcbftxy are strings here, whereas RelatedInvestmentTable
            // declares both as decimal. Non-numeric text stored here would throw if written there.
            dt.Columns.Add("sfyydj", Type.GetType("System.String"));
            dt.Columns.Add("sfqdcbftxy", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region EnterpriseDepartmentTable
        /// <summary>
        /// Four columns in a table named qybmxx, with zgrs the only decimal. Column order fixes
        /// ItemArray positions, so code that fills rows from an array must follow this order.
        /// </summary>
        public DataTable EnterpriseDepartmentTable()
        {
            DataTable dt = new DataTable("qybmxx");
            dt.Columns.Add("bmmc", Type.GetType("System.String"));
            dt.Columns.Add("ywfw", Type.GetType("System.String"));
            dt.Columns.Add("zgrs", Type.GetType("System.Decimal"));
            dt.Columns.Add("sjbmmc", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region EnterpriseKeyPersonnelTable
        /// <summary>
        /// All eight columns are strings, including rzrqq and rzrqz. Their values are kept as the
        /// caller's text, and any sort or filter on them compares that text rather than dates.
        /// </summary>
        public DataTable EnterpriseKeyPersonnelTable()
        {
            DataTable dt = new DataTable("qygjglryxx");
            dt.Columns.Add("zwmc", Type.GetType("System.String"));
            dt.Columns.Add("xm", Type.GetType("System.String"));
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("sfzjlxDm", Type.GetType("System.String"));
            dt.Columns.Add("sfzjhm", Type.GetType("System.String"));
            dt.Columns.Add("rzrqq", Type.GetType("System.String"));
            dt.Columns.Add("rzrqz", Type.GetType("System.String"));
            dt.Columns.Add("wtfmc", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region EnterpriseShareholderTable
        public DataTable EnterpriseShareholderTable()
        {
            // cgbl is the only decimal of the eight columns; cgqssj is stored as a string.
            DataTable dt = new DataTable("qygdxx");
            dt.Columns.Add("gdmc", Type.GetType("System.String"));
            dt.Columns.Add("gdglflxDm", Type.GetType("System.String"));
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("djzclxDm", Type.GetType("System.String"));
            dt.Columns.Add("sfzjlxDm", Type.GetType("System.String"));
            dt.Columns.Add("sfzjhm", Type.GetType("System.String"));
            dt.Columns.Add("cgqssj", Type.GetType("System.String"));
            dt.Columns.Add("cgbl", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region TaxpayerInfoTable
        /// <summary>
        /// Every column is a string. nsrsbh and nsrmc are strings here as in BasicInfoTable and
        /// TaxProfileTable, so their values copy across unchanged.
        /// </summary>
        public DataTable TaxpayerInfoTable()
        {
            DataTable dt = new DataTable("nsrxx");
            dt.Columns.Add("nsrsbh", Type.GetType("System.String"));
            dt.Columns.Add("nsrmc", Type.GetType("System.String"));
            dt.Columns.Add("skssqq", Type.GetType("System.String"));
            dt.Columns.Add("skssqz", Type.GetType("System.String"));
            dt.Columns.Add("fddbr", Type.GetType("System.String"));
            dt.Columns.Add("kjzgmc", Type.GetType("System.String"));
            dt.Columns.Add("sbrq1", Type.GetType("System.String"));
            dt.Columns.Add("tbrq", Type.GetType("System.String"));
            dt.Columns.Add("sbsxDm1", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region AcceptanceInfoTable
        public DataTable AcceptanceInfoTable()
        {
            // The parameterless constructor leaves the table without a TableName.
            // DataTable.WriteXml refuses an unnamed table, and DataSet.Tables.Add assigns it a
            // generated name.
            DataTable dt = new DataTable();
            dt.Columns.Add("dljbr", Type.GetType("System.String"));
            dt.Columns.Add("dljbrzyzjhm", Type.GetType("System.String"));
            dt.Columns.Add("dlsbrq", Type.GetType("System.String"));
            dt.Columns.Add("slr", Type.GetType("System.String"));
            dt.Columns.Add("slrq", Type.GetType("System.String"));
            dt.Columns.Add("slswjg", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region RelatedTransactionTable
        /// <summary>
        /// Table gljyxx uses a row layout: a decimal ewbhxh index and an ewbhmc label, followed by
        /// four decimal amount columns.
        /// </summary>
        public DataTable RelatedTransactionTable()
        {
            DataTable dt = new DataTable("gljyxx");
            // Because ewbhxh is decimal, a DataView sort places 2 before 10. A string column would
            // place "10" first.
            dt.Columns.Add("ewbhxh", Type.GetType("System.Decimal"));
            dt.Columns.Add("ewbhmc", Type.GetType("System.String"));
            dt.Columns.Add("jwgljyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jngljyje", Type.GetType("System.Decimal"));
            // gljyhj has no Expression, so it is not computed from jwgljyje and jngljyje. It stays
            // DBNull until a caller writes it.
            dt.Columns.Add("gljyhj", Type.GetType("System.Decimal"));
            dt.Columns.Add("jyzje", Type.GetType("System.Decimal"));

            return dt;
        }
        #endregion

        #region RelatedInvestmentTable
        /// <summary>
        /// All eight columns are decimal, including sfqdcbftxy and gljyndtqzllxDm, which
        /// BasicInfoTable declares as string. zzbl is not derived from glzqtzje and qytzje here, so
        /// the caller supplies it.
        /// </summary>
        public DataTable RelatedInvestmentTable()
        {
            DataTable dt = new DataTable("glzzxx");
            dt.Columns.Add("glzqtzje", Type.GetType("System.Decimal"));
            dt.Columns.Add("qytzje", Type.GetType("System.Decimal"));
            dt.Columns.Add("zzbl", Type.GetType("System.Decimal"));
            dt.Columns.Add("sfqdcbftxy", Type.GetType("System.Decimal"));
            dt.Columns.Add("sjftcbje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bnjrzfje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bntcbcje", Type.GetType("System.Decimal"));
            dt.Columns.Add("gljyndtqzllxDm", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region RelatedRelationTable
        public DataTable RelatedRelationTable()
        {
            // Table G101000 has only string columns; qsrq and jzrq hold whatever text the caller
            // writes.
            DataTable dt = new DataTable("G101000");
            dt.Columns.Add("glfmc", Type.GetType("System.String"));
            dt.Columns.Add("gdglflxDm", Type.GetType("System.String"));
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("sfzjlxDm", Type.GetType("System.String"));
            dt.Columns.Add("nsrsbh", Type.GetType("System.String"));
            dt.Columns.Add("glgxlxDm", Type.GetType("System.String"));
            dt.Columns.Add("qsrq", Type.GetType("System.String"));
            dt.Columns.Add("jzrq", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region RelatedSalesTransactionTable
        public DataTable RelatedSalesTransactionTable()
        {
            // Table G102000 pairs a decimal ewbhxh index with the ewbhmc label and two text
            // columns. jyje and bl are separate decimals, and neither is computed from the other.
            DataTable dt = new DataTable("G102000");
            dt.Columns.Add("ewbhxh", Type.GetType("System.Decimal"));
            dt.Columns.Add("ewbhmc", Type.GetType("System.String"));
            dt.Columns.Add("glfmc", Type.GetType("System.String"));
            dt.Columns.Add("gljynr", Type.GetType("System.String"));
            dt.Columns.Add("jyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bl", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region FinancingTransactionTable
        public DataTable FinancingTransactionTable()
        {
            // Table G107000 stores gljylx, glfmc and gljynr as strings and the remaining five
            // columns, including bnsjzyts, as decimal.
            DataTable dt = new DataTable("G107000");
            dt.Columns.Add("gljylx", Type.GetType("System.String"));
            dt.Columns.Add("glfmc", Type.GetType("System.String"));
            dt.Columns.Add("gljynr", Type.GetType("System.String"));
            dt.Columns.Add("jdje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bnsjzyts", Type.GetType("System.Decimal"));
            dt.Columns.Add("jwgljyjelx", Type.GetType("System.Decimal"));
            dt.Columns.Add("jngljyjelx", Type.GetType("System.Decimal"));
            dt.Columns.Add("ndpjglzqtzje", Type.GetType("System.Decimal"));

            return dt;
        }
        #endregion

        #region ProfitDistributionTable
        public DataTable ProfitDistributionTable()
        {
            // OverseasShareholdingTable and OwnersEquityTable also use the name G109000. Adding
            // any two of the three to one DataSet throws DuplicateNameException unless one is
            // renamed first.
            DataTable dt = new DataTable("G109000");
            dt.Columns.Add("gxhlje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jwglfgd", Type.GetType("System.Decimal"));
            dt.Columns.Add("jwfglfgd", Type.GetType("System.Decimal"));
            dt.Columns.Add("jnglfgd", Type.GetType("System.Decimal"));
            dt.Columns.Add("jnfglfgd", Type.GetType("System.Decimal"));

            return dt;
        }
        #endregion

        #region OverseasShareholdingTable
        public DataTable OverseasShareholdingTable()
        {
            // Also named G109000. gxhlje has the same decimal type here as in
            // ProfitDistributionTable, so values copy between the two directly.
            DataTable dt = new DataTable("G109000");
            dt.Columns.Add("gdmc", Type.GetType("System.String"));
            dt.Columns.Add("gdglflxDm", Type.GetType("System.String"));
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("gxhlje", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region OwnersEquityTable
        public DataTable OwnersEquityTable()
        {
            // A third table named G109000. It has the ewbhxh and ewbhmc row pair seen in the other
            // fixed-row tables, plus four decimal amount columns.
            DataTable dt = new DataTable("G109000");
            dt.Columns.Add("ewbhxh", Type.GetType("System.Decimal"));
            dt.Columns.Add("ewbhmc", Type.GetType("System.String"));
            dt.Columns.Add("syzqyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("sszbje", Type.GetType("System.Decimal"));
            dt.Columns.Add("zbgjje", Type.GetType("System.Decimal"));
            dt.Columns.Add("pjqytzje", Type.GetType("System.Decimal"));

            return dt;
        }
        #endregion

        #region CostSharingBasicInfoTable
        public DataTable CostSharingBasicInfoTable()
        {
            // Shares the jbxx TableName with BasicInfoTable but none of its columns. Each string
            // column ending in bz is followed by a decimal column ending in je, for example
            // bndyqsybz before bndyqsyje.
            DataTable dt = new DataTable("jbxx");
            dt.Columns.Add("cbftxymc", Type.GetType("System.String"));
            dt.Columns.Add("cbftxysjnrlxDm", Type.GetType("System.String"));
            dt.Columns.Add("qdrq1", Type.GetType("System.String"));
            dt.Columns.Add("xyqxq", Type.GetType("System.String"));
            dt.Columns.Add("xyqxz", Type.GetType("System.String"));
            dt.Columns.Add("bndyqsybz", Type.GetType("System.String"));
            dt.Columns.Add("bndyqsyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bndsjfscbbz", Type.GetType("System.String"));
            dt.Columns.Add("bndsjfscbje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bndsjsybz", Type.GetType("System.String"));
            dt.Columns.Add("bndsjsyje", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region CostSharingParticipantTable
        public DataTable CostSharingParticipantTable()
        {
            // Table cyfxx has 15 columns. Each of the ftcb, jrzf and tcbc groups has one string bz
            // column followed by two decimals. No expression links the je and rmb columns, so any
            // conversion between them is the caller's job.
            DataTable dt = new DataTable("cyfxx");
            // cbftxymc also appears in CostSharingBasicInfoTable. No DataRelation links the two
            // tables, so the caller must match rows by this value.
            dt.Columns.Add("cbftxymc", Type.GetType("System.String"));
            dt.Columns.Add("xygcyfmc", Type.GetType("System.String"));
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("glgxlxDm", Type.GetType("System.String"));
            dt.Columns.Add("xyzxrqq", Type.GetType("System.String"));
            dt.Columns.Add("xyzxrqz", Type.GetType("System.String"));
            dt.Columns.Add("ftcbbz", Type.GetType("System.String"));
            dt.Columns.Add("ftcbje", Type.GetType("System.Decimal"));
            dt.Columns.Add("ftcbrmb", Type.GetType("System.Decimal"));
            dt.Columns.Add("jrzfbz", Type.GetType("System.String"));
            dt.Columns.Add("jrzfje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jrzfrmb", Type.GetType("System.Decimal"));
            dt.Columns.Add("tcbcbz", Type.GetType("System.String"));
            dt.Columns.Add("tcbcje", Type.GetType("System.Decimal"));
            dt.Columns.Add("tcbcrmb", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region CostSharingOtherInfoTable
        public DataTable CostSharingOtherInfoTable()
        {
            // Table qtxx has four string columns and no numeric data.
            DataTable dt = new DataTable("qtxx");
            dt.Columns.Add("sfczfxycyf", Type.GetType("System.String"));
            dt.Columns.Add("fxycyfsm", Type.GetType("System.String"));
            dt.Columns.Add("bgzzqk", Type.GetType("System.String"));
            dt.Columns.Add("bgzzsm", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region CostSharingPaymentTable
        public DataTable CostSharingPaymentTable()
        {
            // Table G110000 has two decimal amount columns after the ewbhxh and ewbhmc row pair.
            DataTable dt = new DataTable("G110000");
            dt.Columns.Add("ewbhxh", Type.GetType("System.Decimal"));
            dt.Columns.Add("ewbhmc", Type.GetType("System.String"));
            dt.Columns.Add("bndxjwzfje", Type.GetType("System.Decimal"));
            dt.Columns.Add("bndxjwglfzfje", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region TaxProfileTable
        public DataTable TaxProfileTable()
        {
            // Table G112000 has 23 columns. sfdlfr, sfdlhs, sfbzgbcwbb and sfyss are decimal here,
            // while BasicInfoTable stores sfdlfr, sfdlhs and sfyss as strings. For example, "1"
            // converts when written here, but non-numeric text throws.
            DataTable dt = new DataTable("G112000");
            dt.Columns.Add("nsrmc", Type.GetType("System.String"));
            dt.Columns.Add("nsrsbh", Type.GetType("System.String"));
            dt.Columns.Add("zcdgj", Type.GetType("System.String"));
            dt.Columns.Add("jydgj", Type.GetType("System.String"));
            dt.Columns.Add("jyfw", Type.GetType("System.String"));
            dt.Columns.Add("sysdsxzdszmc", Type.GetType("System.String"));
            dt.Columns.Add("sjsf", Type.GetType("System.Decimal"));
            dt.Columns.Add("zczbbz", Type.GetType("System.String"));
            dt.Columns.Add("zczb", Type.GetType("System.Decimal"));
            dt.Columns.Add("tzzebz", Type.GetType("System.String"));
            dt.Columns.Add("tzze", Type.GetType("System.Decimal"));
            dt.Columns.Add("ssyh", Type.GetType("System.String"));
            dt.Columns.Add("hyDm", Type.GetType("System.String"));
            dt.Columns.Add("nsndqsrq", Type.GetType("System.String"));
            dt.Columns.Add("nsndjzrq", Type.GetType("System.String"));
            dt.Columns.Add("sfdlfr", Type.GetType("System.Decimal"));
            dt.Columns.Add("fddbr", Type.GetType("System.String"));
            dt.Columns.Add("sfdlhs", Type.GetType("System.Decimal"));
            dt.Columns.Add("sfbzgbcwbb", Type.GetType("System.Decimal"));
            dt.Columns.Add("sfyss", Type.GetType("System.Decimal"));
            dt.Columns.Add("ssgpdm", Type.GetType("System.String"));
            dt.Columns.Add("ssjysmc", Type.GetType("System.String"));
            dt.Columns.Add("jzbwb", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region InterCompanyServiceTable
        public DataTable InterCompanyServiceTable()
        {
            // ServiceFeeNotesTable also uses the name G113010. hj is a stored decimal with no
            // Expression, so it is not summed from the four amount columns.
            DataTable dt = new DataTable("G113010");
            dt.Columns.Add("ewbhxh", Type.GetType("System.Decimal"));
            dt.Columns.Add("ewbhmc", Type.GetType("System.String"));
            dt.Columns.Add("jwgljyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jwfgljyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jngljyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jnfgljyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("hj", Type.GetType("System.Decimal"));
            return dt;
        }
        #endregion

        #region ServiceFeeNotesTable
        public DataTable ServiceFeeNotesTable()
        {
            // Shares G113010 with InterCompanyServiceTable, so the two cannot be added to one
            // DataSet under their given names.
            DataTable dt = new DataTable("G113010");
            dt.Columns.Add("skssqq", Type.GetType("System.String"));
            dt.Columns.Add("skssqz", Type.GetType("System.String"));
            dt.Columns.Add("bz", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region ThinCapitalizationTable
        public DataTable ThinCapitalizationTable()
        {
            // In table G114010, gjhdqszDm is the only string column; the other ten, including
            // gyrs, are decimal.
            DataTable dt = new DataTable("G114010");
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("fglfsr", Type.GetType("System.Decimal"));
            dt.Columns.Add("glfsr", Type.GetType("System.Decimal"));
            dt.Columns.Add("zjsr", Type.GetType("System.Decimal"));
            dt.Columns.Add("sqlr", Type.GetType("System.Decimal"));
            dt.Columns.Add("yjnqysds", Type.GetType("System.Decimal"));
            dt.Columns.Add("bnjtdsqysds", Type.GetType("System.Decimal"));
            dt.Columns.Add("zczb", Type.GetType("System.Decimal"));
            dt.Columns.Add("lcsy", Type.GetType("System.Decimal"));
            dt.Columns.Add("gyrs", Type.GetType("System.Decimal"));
            dt.Columns.Add("yxzc", Type.GetType("System.Decimal"));

            return dt;
        }
        #endregion

        #region ThinCapitalizationPeriodTable
        public DataTable ThinCapitalizationPeriodTable()
        {
            // Unnamed table with the same three string columns as ExpenseAllocationPeriodTable.
            // GroupNotesPeriodTable adds bz and a name to this layout.
            DataTable dt = new DataTable();
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("skssqq", Type.GetType("System.String"));
            dt.Columns.Add("skssqz", Type.GetType("System.String"));

            return dt;
        }
        #endregion

        #region ThinCapitalizationYearTable
        public DataTable ThinCapitalizationYearTable()
        {
            // Unnamed two-column table. ssnd is a string, so a year is held as text.
            DataTable dt = new DataTable();
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("ssnd", Type.GetType("System.String"));

            return dt;
        }
        #endregion

        #region ExpenseAllocationTable
        public DataTable ExpenseAllocationTable()
        {
            // Table G114020 starts with three string columns, then twelve decimal amounts. qt
            // comes last and is a string, so text in it is kept as is, while every amount before
            // it must convert to decimal.
            DataTable dt = new DataTable("G114020");
            dt.Columns.Add("gjhdqszDm", Type.GetType("System.String"));
            dt.Columns.Add("cystmc", Type.GetType("System.String"));
            dt.Columns.Add("zcszd", Type.GetType("System.String"));
            dt.Columns.Add("yffy", Type.GetType("System.Decimal"));
            dt.Columns.Add("wxzcje", Type.GetType("System.Decimal"));
            dt.Columns.Add("wpcgfje", Type.GetType("System.Decimal"));
            dt.Columns.Add("sccb1", Type.GetType("System.Decimal"));
            dt.Columns.Add("xsfyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("glfyje", Type.GetType("System.Decimal"));
            dt.Columns.Add("tglwcbje", Type.GetType("System.Decimal"));
            dt.Columns.Add("rzje", Type.GetType("System.Decimal"));
            dt.Columns.Add("jrfw", Type.GetType("System.Decimal"));
            dt.Columns.Add("bxfje", Type.GetType("System.Decimal"));
            dt.Columns.Add("cygf", Type.GetType("System.Decimal"));
            dt.Columns.Add("fyyqy", Type.GetType("System.Decimal"));
            dt.Columns.Add("qt", Type.GetType("System.String"));

            return dt;
        }
        #endregion

        #region ExpenseAllocationPeriodTable
        public DataTable ExpenseAllocationPeriodTable()
        {
            // Unnamed, with the same columns and types as ThinCapitalizationPeriodTable. It is
            // built separately, so each caller gets its own table.
            DataTable dt = new DataTable();
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("skssqq", Type.GetType("System.String"));
            dt.Columns.Add("skssqz", Type.GetType("System.String"));

            return dt;
        }
        #endregion

        #region ExpenseAllocationYearTable
        public DataTable ExpenseAllocationYearTable()
        {
            // Unnamed, and matches ThinCapitalizationYearTable column for column.
            DataTable dt = new DataTable();
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("ssnd", Type.GetType("System.String"));

            return dt;
        }
        #endregion

        #region GroupNotesPeriodTable
        public DataTable GroupNotesPeriodTable()
        {
            // Table G114030 extends the period layout with a bz string column.
            DataTable dt = new DataTable("G114030");
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("skssqq", Type.GetType("System.String"));
            dt.Columns.Add("skssqz", Type.GetType("System.String"));
            dt.Columns.Add("bz", Type.GetType("System.String"));
            return dt;
        }
        #endregion

        #region GroupNotesYearTable
        public DataTable GroupNotesYearTable()
        {
            // Table G114031 has a different name from GroupNotesPeriodTable, so the two can share
            // one DataSet. It holds the year layout plus bz.
            DataTable dt = new DataTable("G114031");
            dt.Columns.Add("kgqyjtmc", Type.GetType("System.String"));
            dt.Columns.Add("ssnd", Type.GetType("System.String"));
            dt.Columns.Add("bz", Type.GetType("System.String"));
            return dt;
        }
        #endregion
    }
}
