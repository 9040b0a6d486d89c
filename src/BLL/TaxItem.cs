/*
 * Business layer for tax calculation items. It computes each item's ValueItem from its formula
 * string (Gjgx), in which five-character item codes stand for other items' values, evaluates the
 * resulting arithmetic with the JScript engine, and writes results back through DAL.TaxItem.
 * GetValue is the entry point: it hands lists whose first item has SmClassCode 1002005 to
 * GetValuets. Both open the DAL connection, fill some fixed codes from jsClass.result, run the
 * formula pass in list order, save each evaluated item and close the connection. Compare logs
 * value changes between two lists to XML\Taxlog.xml, and most other methods pass straight to the
 * DAL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Utility;
using Microsoft.JScript.Vsa;
using System.Data.OleDb;
using System.Linq;

namespace BLL
{
    public class TaxItem
    {
        /// <summary>
        /// Every DAL call in this class goes through this one instance, including OpenConnection
        /// and CloseConnection. The formula lookups in GetValue, GetValuets and GetGsvalue instead
        /// create a new BLL.TaxItem, and so a separate DAL.TaxItem.
        /// </summary>
        private readonly DAL.TaxItem dal = new DAL.TaxItem();
        List<string> UpdateList = new List<string>();

        #region  BasicMethod

        public TaxItem()
        { }

        #region  BasicMethod
        /// <summary>
        /// Pass-throughs to the DAL follow. GetValueItemOneOnce and ExecuteNonQueryOpenOnce are the
        /// ones the calculation methods call between OpenConnection and CloseConnection.
        /// </summary>
        public string GetValueItem(string xMCode)
        {
            return dal.GetValueItem(xMCode);
        }

        public decimal GetValueItemOpenonceD(string xMCode)
        {
            return dal.GetValueItemOpenonceD(xMCode);
        }
        /// <summary>
        /// The first statement clears freedom1 on every row and the second sets 'True' on rows
        /// matching xmcode, so only the chosen item stays marked and the order matters. A single
        /// quote in xmcode is doubled, and null becomes an empty code.
        /// </summary>
        public void UpCurrent(string xmcode)
        {
            string sql1 = "update taxitem set freedom1='' ";
            string sql2 = "update taxitem set freedom1='True' where xmcode='" + (xmcode ?? string.Empty).Replace("'", "''") + "'";
            List<string> LIST = new List<string>();
            LIST.Add(sql1);
            LIST.Add(sql2);
            ExecuteSqlTran(LIST);
        }

        public string GetValueItemOneOnce(string xMCode)
        {
            return dal.GetValueItemOneOnce(xMCode);
        }
        public List<Entity.TaxItem> GetListArrayAll(string strwhere)
        {
            return dal.GetListArrayAll(strwhere);
        }
        /// <summary>
        /// For type "A" the filter reads Freedom2='0' or Freedom2='A', and a null type gives
        /// Freedom2=''.
        /// </summary>
        public List<Entity.TaxItem> GetListArraytype(string type)
        {
            string str = " Freedom2='0' or Freedom2='" + (type ?? string.Empty).Replace("'", "''") + "'";
            return dal.GetListArrayAll(str);
        }
        public void OpenConnection()
        {
            dal.OpenConnection();
        }

        public void CloseConnection()
        {
            dal.CloseConnection();
        }

        public void ExecuteNonQueryOpenOnce(string cmdText)
        {
            dal.ExecuteNonQueryOpenOnce(cmdText);
        }
        public string CreateUpdateSql(decimal? result, string XMCode)
        {
            return dal.CreateUpdateSql(result, XMCode);
        }
        public object ExecuteScalarOpenOnce(string sqlstr)
        {
            return dal.ExecuteScalarOpenOnce(sqlstr);
        }
        /// <summary>
        /// Unlike GetListByXmName, the DAL gets the company type that CompanyInformation.GetComType
        /// returns for assmtype, not assmtype itself.
        /// </summary>
        public List<Entity.TaxItem> GetListBySmClassCode(string ClassCode, string assmtype)
        {
            CompanyInformation company = new CompanyInformation();
            string comType = company.GetComType(assmtype);
            return dal.GetListBySmClassCode(ClassCode, comType);
        }
        public List<Entity.TaxItem> GetListByXmName(string xmname, string assmtype)
        {
            return dal.GetListByXmName(xmname, assmtype);
        }

        /// <summary>
        /// 转半角
        /// </summary>
        public static string ToDBC(string input)
        {

            // U+3000 (12288, the ideographic space) becomes a plain space, and U+FF01 to U+FF5E
            // (65281 to 65374) shift down by 65248, so full-width 'Ａ' (65313) becomes 'A' (65).
            // All other characters are kept, and input must not be null.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);

        }

        /// <summary>
        /// A null code throws before any database call. A null or empty valueItem is stored as 0,
        /// and other text must parse as a decimal in the current culture or Convert.ToDecimal
        /// throws.
        /// </summary>
        public void Update(string xMCode, string valueItem)
        {
            if (xMCode == null)
            {
                throw new ArgumentNullException();
            }
            if (string.IsNullOrEmpty(valueItem))
            {
                valueItem = "0";
            }

            dal.Update(xMCode, Convert.ToDecimal(valueItem));
        }

        /// <summary>
        /// Here an empty valueItem is not defaulted: Convert.ToDecimal returns 0 for a null string
        /// but throws FormatException for "".
        /// </summary>
        public void Update(string xMCode, string valueItem, string xsflag, string xmmc)
        {
            if (xMCode == null)
            {
                throw new ArgumentNullException();
            }
            dal.Update(xMCode, Convert.ToDecimal(valueItem), xsflag, xmmc);
        }

        public void ExecuteSqlTran(List<string> SQLStringList)
        {
            dal.ExecuteSqlTran(SQLStringList);
        }

        /// <summary>
        /// Every old item is paired with every new one. A pair with equal XMCode is logged only
        /// when the old value is non-zero and differs from the new one, so a first fill from 0 is
        /// never logged, and a code that appears twice in news yields two entries.
        /// </summary>
        public void Compare(List<Entity.TaxItem> old, List<Entity.TaxItem> news)
        {
            try
            {
                string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML");
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                //如果文件不存在，那么 创建一个新的文件 备用
                if (!File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\Taxlog.xml")))
                {
                    // An empty DataSet writes an empty NewDataSet root element, which the
                    // SelectSingleNode("NewDataSet") below needs.
                    DataSet ds2 = new DataSet();
                    ds2.WriteXml(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\Taxlog.xml"));
                }
                foreach (Entity.TaxItem o in old)
                {
                    foreach (Entity.TaxItem model in news)
                    {
                        if (o.XMCode == model.XMCode)
                        {
                            if (o.ValueItem != 0 && o.ValueItem != model.ValueItem)
                            {
                                string fileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\Taxlog.xml");
                                XmlDocument xdoc = new XmlDocument();
                                // A null resolver keeps Load from fetching external DTDs or
                                // entities named in the file.
                                xdoc.XmlResolver = null;

                                // The file is loaded and saved once per logged change, so each
                                // entry is on disk before the next is appended.
                                xdoc.Load(fileName);
                                //先定位要添加的父节点   
                                XmlNode root = xdoc.SelectSingleNode("NewDataSet");

                                //在指定的父节点下添加新的子节点   
                                //创建元素
                                XmlElement newE = xdoc.CreateElement("Tax_Log");//创建节点

                                XmlElement sid = xdoc.CreateElement("XMCode");
                                sid.InnerText = o.XMCode;
                                newE.AppendChild(sid);

                                XmlElement oldvalueitem = xdoc.CreateElement("OldValueItem");
                                oldvalueitem.InnerText = o.ValueItem.ToString();
                                newE.AppendChild(oldvalueitem);

                                XmlElement newvalueitem = xdoc.CreateElement("NewValueItem");
                                newvalueitem.InnerText = model.ValueItem.ToString();
                                newE.AppendChild(newvalueitem);



                                XmlElement time = xdoc.CreateElement("UpdateTime");
                                time.InnerText = System.DateTime.Now.ToString();
                                newE.AppendChild(time);
                                root.AppendChild(newE);
                                xdoc.Save(fileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only shown in a message box, including a missing NewDataSet root,
                // which leaves root null. Entries saved before the failure remain in the file.
                MessageBox.Show("LOG ERROR   " + ex.Message);
            }
            finally
            {
                CloseConnection();
            }
        }

        public DataTable GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        public List<Entity.TaxItem> GetListArray()
        {
            return dal.GetListArray();
        }
        /// <summary>
        /// This path first overwrites some items with jsClass.result before evaluating formulas, so
        /// formulas that reference those codes see the new values.
        /// </summary>
        public void GetValuets(List<Entity.TaxItem> res, string xmcodes)
        {
            OpenConnection();
            #region 房地产开发经营业务、 土地增值税清算明细表特殊处理

            jsClass js = new jsClass();
            // FindAll may return several items, but only the first match is updated.
            List<Entity.TaxItem> yt = res.FindAll(model => model.XMCode == "30986");
            if (yt.Count > 0)
            {
                yt[0].ValueItem = Convert.ToDecimal(js.result(yt[0].XMCode));
            }

            List<Entity.TaxItem> es = res.FindAll(model => model.XMCode == "30990");
            if (es.Count > 0)
            {
                es[0].ValueItem = Convert.ToDecimal(js.result(es[0].XMCode));
            }

            List<Entity.TaxItem> sl = res.FindAll(model => model.XMCode == "31000");
            if (sl.Count > 0)
            {
                sl[0].ValueItem = Convert.ToDecimal(js.result(sl[0].XMCode));
            }





            #endregion

            #region 其他情形计算
            foreach (Entity.TaxItem res1 in res)
            {
                if (res1.XMCode == "13110" || res1.XMCode == "13120" || res1.XMCode == "18410" || res1.XMCode == "12760" || res1.XMCode == "13350" || res1.XMCode == "13390")
                {
                    jsClass data = new jsClass();
                    res1.ValueItem = Convert.ToDecimal(data.result(res1.XMCode));
                }
            }

            #endregion
            foreach (Entity.TaxItem item in res)
            {

                // Items with a non-empty flag are skipped entirely, including the xmcodes save
                // below.
                if (string.IsNullOrEmpty(item.flag))
                {



                    string expression = string.Empty;
                    string str = item.Gjgx == null ? string.Empty : item.Gjgx.Trim();
                    // "9999" or an empty formula means no calculation: the item keeps its value
                    // and is saved only when its code equals xmcodes.
                    if (str != "9999")
                    {
                        if (!string.IsNullOrEmpty(str))
                        {
                            // The split cuts at each digit/non-digit boundary and on both sides of
                            // each parenthesis. For example, "(10010-10020)*2" gives "(", "10010",
                            // "-", "10020", ")", "*", "2", while a run of symbols such as "+["
                            // stays one token.
                            string[] strCollection = Regex.Split(str, @"(?<=\d|[()])(?=\D|[()])|(?<=\D|[()])(?=\d|[()])");
                            for (int i = 0; i < strCollection.Length; i++)
                            {
                                bool found = false;
                                // The first matching item in res wins, and its current value is
                                // used. That value is already recalculated if the item comes
                                // earlier in res, and not yet if it comes later. With 10010 at
                                // 5.0000 and 10020 at 3.0000, the example becomes
                                // "(5.0000-3.0000)*2", which is 8.
                                foreach (Entity.TaxItem value in res)
                                {
                                    if (strCollection[i].Trim() == value.XMCode.Trim())
                                    {
                                        strCollection[i] = value.ValueItem.ToString();
                                        found = true;
                                        break;
                                    }
                                }
                                // Any five-character token not found in res is read from the
                                // database, so a five-digit literal is treated as a code too; an
                                // empty result becomes 0 below.
                                if (!found && strCollection[i].Length == 5)
                                {

                                    strCollection[i] = new BLL.TaxItem().GetValueItemOneOnce(strCollection[i].Trim());
                                }
                                if (string.IsNullOrEmpty(strCollection[i]))
                                {
                                    strCollection[i] = "0";
                                }
                                expression += strCollection[i];
                            }
                            // Square brackets group terms in formulas and become parentheses,
                            // since JScript would read [..] as an array.
                            expression = expression.Replace("[", "(");
                            expression = expression.Replace("]", ")");
                            // A substituted negative value would otherwise form JScript's -- or ++
                            // operator: "5.0000--3.0000" becomes "5.0000- -3.0000", which is 8,
                            // and "++" collapses to one plus.
                            expression = expression.Replace("--", "- -");
                            expression = expression.Replace("+-", "+ -");
                            expression = expression.Replace("++", "+");


                            // A divisor rendered as "0.0000" is caught here; other spellings of
                            // zero give 0 through EvalValue.
                            if (expression.Contains("/0.0000"))
                            {
                                item.ValueItem = 0;
                            }
                            else
                            {
                                item.ValueItem = EvalValue(expression);
                            }

                            // An item whose code equals xmcodes is saved once here and again
                            // below.
                            Save(item);
                        }
                    }
                    if (item.XMCode == xmcodes)
                    {
                        Save(item);
                    }
                }
            }
            CloseConnection();
        }
        /// <summary>
        /// xmcodes names one item that is saved even when it has no formula. res[0].SmClassCode
        /// alone decides whether the whole list takes the GetValuets path.
        /// </summary>
        public void GetValue(List<Entity.TaxItem> res, string xmcodes)
        {
            try
            {
                if (res.Count == 0)
                {
                    return;
                }
                if (res[0].SmClassCode == "1002005")
                {

                    GetValuets(res, xmcodes);
                    return;
                }

                else
                {
                    OpenConnection();

                    #region 其他情形计算
                    foreach (Entity.TaxItem res1 in res)
                    {
                        // These six codes are not formula-evaluated here. Only 31550 changes: it
                        // takes the value of the item whose code is stored in its Gjgx. None of
                        // the six is saved by this loop, even when it equals xmcodes.
                        if (res1.XMCode == "31020" || res1.XMCode == "31021" || res1.XMCode == "31030" || res1.XMCode == "31033" || res1.XMCode == "31550" || res1.XMCode == "18410")
                        {
                            if (res1.XMCode == "31550")
                            {
                                res1.ValueItem = Convert.ToDecimal(new BLL.TaxItem().GetValueItemOneOnce(res1.Gjgx));
                            }

                        }
                        else
                        {
                            string expression = string.Empty;
                            string str = res1.Gjgx == null ? string.Empty : res1.Gjgx.Trim();
                            if (str != "9999")
                            {
                                if (!string.IsNullOrEmpty(str))
                                {
                                    // This uses the same tokenizing and substitution as
                                    // GetValuets, but no flag check is made, so every item outside
                                    // the six codes above is evaluated.
                                    string[] strCollection = Regex.Split(str, @"(?<=\d|[()])(?=\D|[()])|(?<=\D|[()])(?=\d|[()])");
                                    for (int i = 0; i < strCollection.Length; i++)
                                    {
                                        bool found = false;
                                        foreach (Entity.TaxItem value in res)
                                        {
                                            if (strCollection[i].Trim() == value.XMCode.Trim())
                                            {
                                                strCollection[i] = value.ValueItem.ToString();
                                                found = true;
                                                break;
                                            }
                                        }
                                        if (!found && strCollection[i].Length == 5)
                                        {

                                            strCollection[i] = new BLL.TaxItem().GetValueItemOneOnce(strCollection[i].Trim());
                                        }
                                        if (string.IsNullOrEmpty(strCollection[i]))
                                        {
                                            strCollection[i] = "0";
                                        }
                                        expression += strCollection[i];
                                    }
                                    expression = expression.Replace("[", "(");
                                    expression = expression.Replace("]", ")");
                                    expression = expression.Replace("--", "- -");
                                    expression = expression.Replace("+-", "+ -");
                                    expression = expression.Replace("++", "+");


                                    if (expression.Contains("/0.0000"))
                                    {
                                        res1.ValueItem = 0;
                                    }
                                    else
                                    {
                                        res1.ValueItem = EvalValue(expression);
                                    }

                                    Save(res1);
                                }
                            }
                            if (res1.XMCode == xmcodes)
                            {
                                Save(res1);
                            }
                        }
                    }
                    #endregion
                    #region 其他情形计算
                    // These jsClass results come after the formula pass, the reverse of
                    // GetValuets, so formulas in this call see the older values. Nothing in this
                    // method saves them.
                    foreach (Entity.TaxItem res1 in res)
                    {
                        if (res1.XMCode == "13110" || res1.XMCode == "13120" || res1.XMCode == "18410" || res1.XMCode == "12760" || res1.XMCode == "13350" || res1.XMCode == "13390")
                        {
                            jsClass data = new jsClass();
                            res1.ValueItem = Convert.ToDecimal(data.result(res1.XMCode));
                        }
                    }

                    #endregion
                    CloseConnection();
                }
            }
            catch (Exception)
            {
                // The original exception is rethrown unchanged, and CloseConnection above is then
                // not reached.
                throw;
            }
        }

        /// <summary>
        /// Evaluates one formula string against res without saving anything. As in GetValue,
        /// an empty lookup counts as 0.
        /// </summary>
        public decimal GetGsvalue(List<Entity.TaxItem> res, string str)
        {
            string expression = string.Empty;
            // The formula is used as given, with no "9999", empty or "/0.0000" check, so division
            // by zero is left to EvalValue. A null str makes Regex.Split throw
            // ArgumentNullException.
            string[] strCollection = Regex.Split(str, @"(?<=\d|[()])(?=\D|[()])|(?<=\D|[()])(?=\d|[()])");
            for (int i = 0; i < strCollection.Length; i++)
            {
                bool found = false;
                foreach (Entity.TaxItem value in res)
                {
                    if (strCollection[i].Trim() == value.XMCode.Trim())
                    {
                        strCollection[i] = value.ValueItem.ToString();
                        found = true;
                        break;
                    }
                }
                if (!found && strCollection[i].Length == 5)
                {

                    strCollection[i] = new BLL.TaxItem().GetValueItemOneOnce(strCollection[i].Trim());
                }
                // An unknown or empty lookup counts as 0, as in GetValue.
                if (string.IsNullOrEmpty(strCollection[i]))
                {
                    strCollection[i] = "0";
                }
                expression += strCollection[i];
            }
            expression = expression.Replace("[", "(");
            expression = expression.Replace("]", ")");
            expression = expression.Replace("--", "- -");
            expression = expression.Replace("+-", "+ -");
            expression = expression.Replace("++", "+");
            return EvalValue(expression);
        }

        private void Save(Entity.TaxItem item)
        {
            // Failures while building or running the update are swallowed, so the in-memory
            // ValueItem can differ from the stored one with nothing reported.
            try
            {

                string sql = CreateUpdateSql(item.ValueItem, item.XMCode);
                ExecuteNonQueryOpenOnce(sql);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Evaluates a formula; a division by zero (Infinity or NaN) gives 0.
        /// </summary>
        private decimal EvalValue(string s)
        {
            object evaluated = Eval(s);
            // Division by zero in JScript yields Infinity (5/0) or NaN (0/0), and
            // Convert.ToDecimal throws OverflowException for either, so both become 0.
            if (evaluated is double && (double.IsInfinity((double)evaluated) || double.IsNaN((double)evaluated)))
            {
                return 0;
            }
            return Convert.ToDecimal(evaluated);
        }

        private object Eval(string s)
        {
            // A fresh engine is created and initialized for every call, so each formula is
            // evaluated in its own engine.
            VsaEngine ve = new VsaEngine();
            ve.InitVsaEngine("", new BaseVsaSite());

            return Microsoft.JScript.Eval.JScriptEvaluate(s, ve);
        }

        /// <summary>
        /// This queries the table through SqlHelper rather than the DAL. A blank or whitespace
        /// filter returns every row, and a null strWhere throws NullReferenceException at Trim.
        /// </summary>
        public DataSet GetListBywhere(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM TaxItem ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqlHelper.Query(strSql.ToString());
        }
        #endregion  BasicMethod

        #endregion  BasicMethod
    }
}
