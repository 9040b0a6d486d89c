/*
 * Converts between a DataTable and a flat JSON-style text using string replacement and regex
 * instead of a JSON parser. DataTable2Json writes {"ds":[{...},...]} with every value as an
 * unescaped string. JsonToDataTable reads that shape back into string columns taken from the first
 * object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Text.RegularExpressions;

namespace BLL
{
    public class Tooljson
    {
        public static DataTable JsonToDataTable(string strJson)
        {
            // A comma before a quote becomes '#', so fields can later be split on '#'. A '#'
            // inside a value therefore produces an extra field.
            strJson = strJson.Replace(",\"", "#\"");
            Regex reg = new Regex(@"(?i)(?<={)[^:]+(?=:\[)", RegexOptions.IgnoreCase);
            string title = reg.Match(strJson).Value;
            DataTable tb = null;
            //获取数据
            reg = new Regex(@"(?i)(?<={)[^}]+(?=})");
            MatchCollection mc = reg.Matches(strJson);
            string startStr = "[{";
            for (int i = 0; i < mc.Count; i++)
            {
                int start = mc[i].Value.IndexOf(startStr);
                string v = mc[i].Value;
                // Strips the leading "ds":[{ that only the first match carries.
                if (start > 0)
                {
                    v = mc[i].Value.Substring(start + startStr.Length);
                }

                string[] str = v.Split('#');
                // Columns come from the first object's keys only. Later objects are filled by
                // position, so an object with more fields than columns throws.
                if (tb == null)
                {
                    tb = new DataTable();
                    foreach (string st in str)
                    {
                        DataColumn dc = new DataColumn();
                        string[] colname = st.Split(':');
                        dc.ColumnName = colname[0].Replace("\"", "");
                        tb.Columns.Add(dc);
                    }
                    tb.AcceptChanges();
                }
                DataRow dr = tb.NewRow();
                for (int r = 0; r < str.Length; r++)
                {
                    // Keeps the text after the first ':' only, so a value with a colon is cut.
                    // Full-width colons are converted to ':'.
                    dr[r] = str[r].Split(':')[1].Replace("\"", "").Replace("：", ":").Replace("\"", "");
                }
                tb.Rows.Add(dr);
                tb.AcceptChanges();
            }
            // Returns null when no object is found.
            return tb;
        }
        /// <summary>
        /// 把DataTable转成Json
        /// </summary>
        /// <param name="dt">Table</param>
        /// <returns></returns>
        public static string DataTable2Json(DataTable dt)
        {
            // A null or empty table gives {"ds":{}}, an object rather than an empty array.
            if (dt != null && dt.Rows.Count > 0)
            {
                StringBuilder jsonBuilder = new StringBuilder();
                jsonBuilder.Append("{");
                jsonBuilder.Append("\"ds\"");
                jsonBuilder.Append(":[");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    jsonBuilder.Append("{");
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        jsonBuilder.Append("\"" + dt.Columns[j].ColumnName + "\"");
                        jsonBuilder.Append(":\"");
                        // Values are written raw, so a quote in the data is not escaped.
                        jsonBuilder.Append(dt.Rows[i][j].ToString());
                        jsonBuilder.Append("\",");
                    }
                    jsonBuilder.Remove(jsonBuilder.Length - 1, 1); //移除最后一个逗号
                    jsonBuilder.Append("},");
                }
                // Removes the comma left after the last row.
                jsonBuilder.Remove(jsonBuilder.Length - 1, 1);
                jsonBuilder.Append("]");
                jsonBuilder.Append("}");
                return jsonBuilder.ToString();
            }
            return "{\"ds\":{}}";
        }
    }
}
