/*
 * Evaluates report-line formulas. The constructor loads every item row, keyed by trimmed XMCode.
 * Value resolves a code by memoised recursion. Calc swaps the item codes in a formula for their
 * values and evaluates the result with DataTable.Compute. Begin recomputes each formula item and
 * saves the results that changed. Rows and cached results are read once per instance, so later
 * changes in the table are not seen. jsClasshd runs the same logic on TaxItemhd.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utility;

namespace BLL
{
    /// <summary>
    /// 报表项目计算：项目的值由其计算公式（Gjgx，如 "10100-10200+[10300*0.25]"）从所引用项目的值递归算出；
    /// 没有公式（空或 "9999"）或带 flag 的项目取已保存的值。
    /// </summary>
    public class jsClass
    {
        private readonly string table;
        private readonly Dictionary<string, DataRow> items = new Dictionary<string, DataRow>();
        /// <summary>
        /// Computed values per code. This is never cleared, so repeated calls reuse earlier
        /// results.
        /// </summary>
        private readonly Dictionary<string, decimal> done = new Dictionary<string, decimal>();
        private readonly List<string> running = new List<string>();

        public jsClass() : this("TaxItem")
        { }

        protected jsClass(string table)
        {
            this.table = table;
            DataTable dt = SqlHelper.Query("select XMCode,Gjgx,ValueItem,flag from " + table).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                items[Convert.ToString(row["XMCode"]).Trim()] = row;
            }
        }

        /// <summary>
        /// 计算一个项目的值，或由项目代码组成的表达式（如 "10250-10260"）的值
        /// </summary>
        public string result(string gs)
        {
            string code = (gs ?? "").Trim();
            if (items.ContainsKey(code))
            {
                // InvariantCulture keeps a dot as the decimal point on any machine.
                return Value(code).ToString(CultureInfo.InvariantCulture);
            }
            return Calc(code).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 重算全部带公式的项目并保存计算结果
        /// </summary>
        public void Begin(ProgressBar progressbar)
        {
            List<string> codes = new List<string>();
            foreach (string code in items.Keys)
            {
                if (HasFormula(items[code]))
                {
                    codes.Add(code);
                }
            }
            progressbar.Maximum = codes.Count;
            progressbar.Value = 0;
            foreach (string code in codes)
            {
                decimal value = Value(code);
                // Only results that differ from the loaded ValueItem are written.
                if (value != Stored(items[code]))
                {
                    // OleDb binds ? markers by position, so the ValueItem parameter must be added
                    // before XMCode.
                    SqlHelper.ExecuteNonQuery("update " + table + " set ValueItem=? where XMCode=?",
                        new OleDbParameter("@ValueItem", value), new OleDbParameter("@XMCode", Convert.ToString(items[code]["XMCode"])));
                }
                progressbar.Value++;
            }
        }

        private decimal Value(string code)
        {
            if (done.ContainsKey(code))
            {
                return done[code];
            }
            DataRow row = items[code];
            // 公式循环引用时，被循环引用的项目取已保存的值
            if (!HasFormula(row) || running.Contains(code))
            {
                return Stored(row);
            }
            running.Add(code);
            // Example: for 10100-10200, with stored values 50 and 20 and no formulas, Calc
            // evaluates (50)-(20) to 30, which is then cached.
            decimal value = Calc(Convert.ToString(row["Gjgx"]).Trim());
            running.Remove(code);
            done[code] = value;
            return value;
        }

        private decimal Calc(string gs)
        {
            // 项目代码换成其值（加括号，负值不与前面的运算符相连），[] 作括号
            string expr = Regex.Replace(gs, @"\d+(\.\d+)?", m =>
            {
                if (items.ContainsKey(m.Value))
                {
                    return "(" + Value(m.Value).ToString(CultureInfo.InvariantCulture) + ")";
                }
                // 未登记的五位项目代码按 0 计
                return m.Value.Length == 5 && m.Groups[1].Value == "" ? "(0)" : m.Value;
            }).Replace("[", "(").Replace("]", ")");
            // An empty formula text evaluates to 0.
            if (expr.Trim() == "")
            {
                return 0;
            }
            try
            {
                // A malformed formula makes Compute throw an exception that is not caught here.
                return Convert.ToDecimal(new DataTable().Compute(expr, ""), CultureInfo.InvariantCulture);
            }
            catch (DivideByZeroException)
            {
                return 0;
            }
            catch (OverflowException)
            {
                // 除数为 0 时结果为无穷大，按 0 计
                return 0;
            }
        }

        private static bool HasFormula(DataRow row)
        {
            string gjgx = Convert.ToString(row["Gjgx"]).Trim();
            // A non-empty flag marks a value as entered, so any formula in Gjgx is then ignored.
            return gjgx != "" && gjgx != "9999" && Convert.ToString(row["flag"]).Trim() == "";
        }

        private static decimal Stored(DataRow row)
        {
            return row["ValueItem"] == DBNull.Value ? 0 : Convert.ToDecimal(row["ValueItem"], CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 核定征收报表项目（TaxItemhd）的计算
    /// </summary>
    public class jsClasshd : jsClass
    {
        public jsClasshd() : base("TaxItemhd")
        { }

        /// <summary>
        /// 重算全部带公式的核定征收项目并保存计算结果
        /// </summary>
        public void Beginhd(ProgressBar progressbar)
        {
            // Begin updates the table given to the base constructor, which here is TaxItemhd.
            Begin(progressbar);
        }
    }
}
