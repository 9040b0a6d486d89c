/*
 * Converts an accounting package's data, already copied into an Access file, into the fixed
 * working tables kmk, kmye and pzk, and reads ledgers back out of them. The constructor finds the
 * mapping template for a package id in DataConvert.mdb, then runs ImportKmk, ImportTable and
 * TidyData in that order: each import builds one SELECT ... INTO from FieldMatch and WhereCon
 * rows, and TidyData pads columns through Condtion.FixTable before replaying the template's stored
 * statements. The static query methods open the converted file by path; GetMx expects the exact
 * row layout getzz produces. result evaluates a formula by substituting ledger values from getzz
 * and passing the arithmetic to the JScript engine.
 */
using Microsoft.JScript.Vsa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Utility;

namespace sjcj
{
    public class DataConvert
    {
        /// <summary>
        /// Template id matched from Mb; stays null when the constructor finds no match, and every
        /// import and TidyData splice it into their SQL text.
        /// </summary>
        private string mb_id;
        /// <summary>
        /// Connection to the mapping database holding Mb, FieldMatch, WhereCon and Sqlsentence;
        /// only its connection string is passed on for queries.
        /// </summary>
        private OleDbConnection convertDB;

        private OleDbConnection uploadDB;//要导出的mdb处理库
        DataTable newtb;

        public DataConvert(string guid, string dbpath)
        {
            convertDB = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=DataConvert.mdb;" +
"User ID=Admin;Password=");
            // The upload file holds both the raw source tables the mappings select from and the
            // kmk, kmye and pzk tables created from them by SELECT ... INTO.
            uploadDB = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source="+dbpath + ";"+
"User ID=Admin;Password=");

            string sql = " SELECT mb_id  FROM Mb WHERE match_mb_id ='" + guid + "'";//映射表中是否存在该模板

            // ExecuteScalar yields null or DBNull when no Mb row matches, and then nothing below
            // runs and the object is left with no imported tables.
            object o = AccessHelper.ExecuteScalar(convertDB, sql);
            if (o != null && o != DBNull.Value)
            {
                mb_id = o.ToString();
                // kmk goes through its own method because it takes no WhereCon conditions; kmye
                // and pzk go through ImportTable, which can add conditional columns and WHERE
                // filters.
                ImportKmk();
                ImportTable("kmye");//科目余额表
                ImportTable("pzk");//凭证库
                // Only for this one template id is the extra zfpzk table imported.
                if (mb_id == "995D6618-40B8-4B57-B1CF-63FD61380FED")//用友U3
                {
                    ImportTable("zfpzk");
                }
                // Must come after all imports, because it alters and updates the tables they
                // created.
                TidyData();        //数据梳理  
            }
        }



        /// <summary>
        /// 获取所有科目-编码 
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAllXm()
        {
            // Reads through SqlHelper's own connection, not the converted file; each row shows
            // "code--name" and keeps the bare code for lookup.
            string sql = "SELECT xmcode+'--'+trim(xmname) AS xm,xmcode FROM taxitem WHERE (((taxitem.Xsflag)='0') AND ((taxitem.FormCode) Is Null)) and taxitem.gjgx is null;";
            return Utility.SqlHelper.Query(sql).Tables[0];
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="gsname"></param>
        /// <param name="gscontent"></param>
        /// <param name="gsdisplay"></param>
        public static void SaveFun(string gsname, string gscontent, string gsdisplay)
        {
            string sql2 = "select count(1) from Wjset where gsname=?";
            // Any nonzero count converts to true, so an existing name stops the insert; null names
            // are stored and compared as an empty string.
            bool b = Convert.ToBoolean(Utility.SqlHelper.ExecuteScalar(sql2, new OleDbParameter[] { new OleDbParameter("@gsname", gsname ?? string.Empty) }));
            if (b)
            {
                System.Windows.Forms.MessageBox.Show("公式已经存在,请先删除公式" + gsname, "协同软件");
                return;
            }

            string sql = "insert into Wjset(gsname,gscontent,gsdisplay)values(?,?,?)";
            Utility.SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] {
                new OleDbParameter("@gsname", gsname ?? string.Empty),
                new OleDbParameter("@gscontent", gscontent ?? string.Empty),
                new OleDbParameter("@gsdisplay", gsdisplay ?? string.Empty) });
            System.Windows.Forms.MessageBox.Show("保存成功", "协同软件");
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="gsname"></param>
        public static void DeleteFun(string gsname)
        {
            string sql = "delete from Wjset where gsname=?";
            // Removes every Wjset row with that name, or none if it does not exist.
            Utility.SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@gsname", gsname ?? string.Empty) });
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataFun()
        {
            string sql = "select id,gsname,gscontent,gsdisplay from Wjset";
            return Utility.SqlHelper.Query(sql).Tables[0];
        }


        /// <summary>
        /// Imports every other table the template maps beyond kmk, kmye and pzk, each through
        /// ImportTable; the constructor does not call it, and TidyData does not run after it.
        /// </summary>
        public void setother()
        {
            string sql = "select distinct xmtblen from FieldMatch  where xmtblen not in('kmye','pzk','kmk') and  mb_id='" + mb_id + "'";

            DataTable sourceTableNames = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql).Tables[0];

            string tName = string.Empty;


            foreach (DataRow mapRow in sourceTableNames.Rows)
            {
                tName = mapRow["xmtblen"].ToString();
                ImportTable(tName);
            }

        }

        /// <summary>
        /// 科目表
        /// </summary>
        public void ImportKmk()
        {
            // Each mapping row becomes a term "SrcTblen.SrcFlden as XmFlden ,"; rows (Acc, code,
            // kmbh) and (Acc, name, kmmc) give "select Acc.code as kmbh ,Acc.name as kmmc into kmk
            // from Acc".
            string sql = " SELECT *  FROM 	FieldMatch WHERE Mb_id= '" + mb_id + "' and xmtblen   IN ('kmk') ";

            DataTable mapTable = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql).Tables[0];

            string sql1 = "select ";
            string sourceTName = "";
            foreach (DataRow matchrow in mapTable.Rows)
            {
                sql1 = sql1 + matchrow["SrcTblen"] + "." + matchrow["SrcFlden"] + " as " + matchrow["XmFlden"] + " ,";
                // Overwritten on each row, so the FROM clause names only the last row's source
                // table.
                sourceTName = matchrow["SrcTblen"].ToString();
            }
            if (mapTable.Rows.Count > 0)
            {
                // Drops the trailing comma left by the last term.
                sql1 = sql1.Remove(sql1.Length - 1);
                sql1 = sql1 + "into kmk from " + sourceTName;
                // Unlike ImportTable this has no catch, so anything thrown here leaves the
                // constructor before the other imports run.
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);
            }
        }

        /// <summary>
        /// 科目余额表
        /// </summary>
        public void ImportTable(string tableName)
        {
            string sql = " SELECT *  FROM 	FieldMatch WHERE Mb_id='" + mb_id + "' and xmtblen   IN ('" + tableName + "') ";

            DataTable mapTable = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql).Tables[0];


            // WhereCon rows with IsCase 1 become conditional columns, rows with IsCase 2 become
            // WHERE conditions; other values are ignored.
            string sql1 = "SELECT *  FROM  WhereCon  WHERE Mb_id='" + mb_id + "'and xmtblname   IN ('" + tableName + "') ";
            DataTable tblcondiction = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql1).Tables[0];
            // Target fields already produced by an iif column; the plain mapping loop skips them
            // so each target appears once.
            List<string> xmlist = new List<string>();
            // Distinct tables for the FROM list; several tables give an implicit join that only
            // the WHERE conditions restrict.
            List<string> sourceTName = new List<string>();
            string sqlstr = "";
            string sqlstrwhere = " where ";
            bool iswhere = false;


            if (tblcondiction.Rows.Count > 0)
            {
                foreach (DataRow dr in tblcondiction.Rows)
                {
                    // Trace: SrcFldName "T->Debit", Condtion "!=", Relation "0" on a text column,
                    // and the mapping for JFJE is T.Debit, giving "iif(T.Debit<>'0',T.Debit,0) as
                    // JFJE ,".
                    if (dr["IsCase"].ToString() == "1")
                    {
                        //iif(DCredence.Debit !='0',value,0)
                        string xmfldName = dr["XmfldName"].ToString();	//项目字段名称
                        string srcfldName = dr["SrcFldName"].ToString().Replace("->", ".");//源字段名称

                        string condtion = Condtion.Convert(dr["Condtion"].ToString());//条件

                        // ConvertType reads the source column from uploadDB, so the source table
                        // must already be in the upload file.
                        string relation = Condtion.ConvertType(uploadDB, srcfldName, dr["Relation"].ToString());

                        // Returns an empty string when no mapping row targets the field, producing
                        // text such as "iif(x<'...',,0)"; one of the template-specific
                        // replacements below removes such a term.
                        string vname = getValueName(mapTable, xmfldName); //取到来源表名和字段名
                        sqlstr = sqlstr + "iif(" + srcfldName + condtion + relation + "," + vname + ",0) as " + xmfldName + " ,";
                        xmlist.Add(xmfldName);
                    }
                    // A Relation containing "->" is a column reference, so its table joins the
                    // FROM list; anything else is a literal typed by ConvertType.
                    if (dr["IsCase"].ToString() == "2")
                    {
                        iswhere = true;
                        string srcfldName = dr["SrcFldName"].ToString().Replace("->", ".");//源字段名称

                        string condtion = Condtion.Convert(dr["Condtion"].ToString());//条件

                        string relation = string.Empty;
                        if (dr["Relation"].ToString().Contains("->"))
                        {
                            relation = dr["Relation"].ToString().Replace("->", ".");

                            if (!sourceTName.Contains(relation.Split('.')[0].ToString()))
                            {
                                sourceTName.Add(relation.Split('.')[0]);
                            }
                        }
                        else
                        {
                            relation = Condtion.ConvertType(uploadDB, srcfldName, dr["Relation"].ToString());
                        }

                        // Each condition ends with " and "; the last one is cut off after the FROM
                        // clause is added.
                        sqlstrwhere = sqlstrwhere + srcfldName + condtion + relation + " and ";
                    }
                }
            }











            string sql2 = "select ";


            foreach (DataRow mapRow in mapTable.Rows)
            {
                if (xmlist.Contains(mapRow["XmFlden"].ToString()))
                {
                    continue;
                }
                // The special source "ID{1,1}" means the first character of DCredence.id.
                if (mapRow["SrcTblen"].ToString() == "DCredence" && mapRow["SrcFlden"].ToString() == "ID{1,1}")
                {
                    sql2 = sql2 + " Mid(" + mapRow["SrcTblen"] + ".id,1,1)" + "  as " + mapRow["XmFlden"] + " ,";
                }
                else
                {
                    if (mapRow["SrcFlden"].ToString() == "PZRQ_")
                    {
                        // Changes only the in-memory mapping row, so the column PZRQ is selected
                        // instead of PZRQ_.
                        mapRow["SrcFlden"] = "PZRQ";
                    }
                    sql2 = sql2 + mapRow["SrcTblen"] + "." + mapRow["SrcFlden"] + " as " + mapRow["XmFlden"] + " ,";
                }
                if (!sourceTName.Contains(mapRow["SrcTblen"].ToString()))
                    sourceTName.Add(mapRow["SrcTblen"].ToString());
            }
            // Conditional columns follow the plain ones; both kinds end with " ,", so one trailing
            // comma is removed below.
            if (xmlist.Count > 0)
            {
                sql2 = sql2 + sqlstr;
            }
            // With no mapping rows and no conditional columns this trims "select " to "select",
            // and the statement then fails when run in the try below.
            sql2 = sql2.Remove(sql2.Length - 1);

            // E.g. "select A.x as KMBH ,B.y as KMMC into kmye from A,B".
            sql2 = sql2 + "into " + tableName + " from " + string.Join(",", sourceTName.ToArray());
            if (iswhere)
            {
                sql2 = sql2 + sqlstrwhere;
                // Cuts "and " from the trailing " and ", so "where A.f='1' and " becomes "where
                // A.f='1' ".
                sql2 = sql2.Substring(0, sql2.Length - 4);
            }
            // A failure is reported and swallowed, so the constructor goes on to the next table
            // and to TidyData.
            try
            {
                // The replacements below match exact generated text, so changing spacing, term
                // format or mapping rows for these templates makes them silently stop matching.
                if (mb_id == "A7F07282-3167-460D-A22C-628926E185C8" && tableName == "pzk")
                {
                    sql2 = sql2.Replace(",iif(AccountDaily.STRDATE<'2006-01-01',,0) as NCJFYE", "");

                }

                if (mb_id == "4BF4C3F8-2FCE-4353-B0C2-33EEBDA63916" && tableName == "kmye")
                {
                    sql2 = sql2.Replace("from al_subject", "from al_subject,aa_mssub ");
                }
                if (mb_id == "7C707AC7-E3BC-4581-916B-46878999B91F")//u8
                {
                    // sourceTName.Contains is case sensitive, so the same table mapped as
                    // "subject" and "Subject" is listed twice; these replacements collapse such
                    // pairs.
                    sql2 = sql2.Replace("subject,Subject", "subject ").Replace("balance,Balance", "balance").Replace("creditem,Credence,CredItem", "creditem,Credence");
                }

                if (mb_id == "4A1EB720-1A34-4709-9FCF-1732F69F2303" && tableName == "pzk")//AS8
                {
                    // Turns a day count into a date: a value n becomes n-1 days after 1899-12-31,
                    // so 1 gives 1899-12-31 and 2 gives 1900-01-01.
                    sql2 = sql2.Replace("PZ.PZ_Date as PZRQ", "DATEADD('d',PZ_Date-1,'1899-12-31') AS pzrq");
                }
                if (mb_id == "4A1EB720-1A34-4709-9FCF-1732F69F2303" && tableName == "kmye")//AS8
                {
                    // Replaces the whole generated statement with one that sums balances per
                    // account code from zz joined to km.
                    sql2 = sql2.Replace("select ZZ.KM_CODEID as KMBH ,km.name as KMMC, ZZ.JFYE as NCJFYE ,ZZ.DFYE as NCDFYE ,ZZ.FZHSWLH_CODEID as KMFX ,ZZ.FZHSXM_CODEID as KMLX into kmye from ZZ where ZZ.SJBZ='1' and ZZ.SJBZ='1' and ZZ.KJQID=0 and ZZ.KJQID=0",
                        "select zz.KM_CODEID as KMBH,sum(jfye) as NCJFYE,sum(dfye) as NCDFYE,ZZ.FZHSXM_CODEID as KMLX into kmye   from zz,km where zz.km_codeid=km.km_codeid and kjqid=0 and zz.fzhswlh_codeid='*' and sjbz='1' group by name,zz.km_codeid,zz.FZHSXM_CODEID");
                
                }
                AccessHelper.ExecuteNonQuery(uploadDB, sql2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(tableName + "导入失败" + ex.Message);
            }
        }

        /// <summary>
        /// 数据梳理    
        /// </summary>
        public void TidyData()
        {
            // Runs first so replayed statements that reference unmapped columns find them.
            Condtion.FixTable(uploadDB, convertDB, mb_id);

            // Each sqls value can hold many lines; they are split and run one line at a time
            // below.
            string sql = " SELECT *  FROM  Sqlsentence WHERE Mb_id='" + mb_id + "'";
            DataTable tblResult = AccessHelper.ExecuteDataSet(convertDB.ConnectionString, sql).Tables[0];
            string sqlstr;
            foreach (DataRow dr in tblResult.Rows)
            {
                sqlstr = dr["sqls"].ToString();
                // Any statement whose text contains one of these case-sensitive markers is skipped
                // whole.
                if (sqlstr.Contains("insert into") || sqlstr.Contains("Declare") || sqlstr.Contains("if exists") || sqlstr.Contains("object_id") || sqlstr.Contains("CREATE  FUNCTION") || sqlstr.Contains("pzk_bigtable"))
                {
                    continue;
                }
                if (mb_id == "A7F07282-3167-460D-A22C-628926E185C8" && sqlstr.Contains("create"))
                {
                    continue;
                }

                // Only statements that mention one of the three working tables, in any case, are
                // run.
                if (sqlstr.ToLower().Contains("pzk") || sqlstr.ToLower().Contains("kmk") || sqlstr.ToLower().Contains("kmye"))
                {
                    // Splitting on CR and LF separately leaves empty entries between CRLF pairs,
                    // skipped below; a statement spread over several lines runs piece by piece.
                    string[] strs = sqlstr.Split(new char[] { '\r', '\n' });//解决含有  (getdate(AccountDaily.STRDATE)-getdate(1900-01-01))/365.销售费用
                    foreach (string s in strs)
                    {
                        if (string.IsNullOrEmpty(s))
                        {
                            continue;
                        }
                        // The whole line is dropped, not only the part after "--".
                        if (s.Contains("--"))
                        {
                            continue;
                        }
                        string tsql = s;
                        if (s.Contains("case"))
                        {
                            // Substring replacement: "case when a=1 then 'x' else 'y' end" becomes
                            // "iif ( a=1 , 'x' , 'y' )"; any identifier containing these words is
                            // altered too.
                            tsql = s.Replace("case", "iif").Replace("when", "(").Replace("then", ",").Replace("else", ",").Replace("end", ")");
                        }
                        //处理金账本u8更新    
                        if (s.Contains("update") && s.IndexOf("from") > 0 && s.IndexOf("where") > s.IndexOf("from"))
                        {
                            // Rewrites "update t set x=b.y from t,b where ..." into "update  t,b
                            // set x=b.y where ..."; it builds from s, so an earlier case-to-iif
                            // rewrite of the same line is discarded, and it only applies when the
                            // FROM list has a comma.
                            int indexform = s.IndexOf("from");
                            int indexwhere = s.IndexOf("where");
                            string from2 = s.Substring(indexform, indexwhere - indexform);
                            if (from2.IndexOf(",") > 0)
                            {
                                int indexset = s.IndexOf("set");
                                string set = s.Substring(indexset, indexform - indexset);
                                string where = s.Substring(indexwhere, s.Length - indexwhere);
                                tsql = from2.Replace("from", "update ") + set + where;
                            }

                        }

                        try
                        {
                            // Renames a fixed set of suffixed table names to their plain forms
                            // before running.
                            string str1 = tsql.Replace("zwpzlx24", "zwpzlx").Replace("zwkmsl40", "zwkmsl").Replace("zwkmwb41", "zwkmwb").Replace("t_currency40", "t_currency");
                            // Lines mentioning zwfzje are never run.
                            if (str1.Contains("zwfzje"))
                            {
                                continue;
                            }


                            if (mb_id == "995D6618-40B8-4B57-B1CF-63FD61380FED")
                            {
                                // Adds cstr/cdbl conversions so text and numeric columns compare
                                // under Access, and rewrites the isnull test for Access.
                                str1 = str1.Replace("b.fcurrencyid", "cstr(b.fcurrencyid)").Replace("isnull(pzrq,'')=''", "isnull(pzrq)").Replace("t_QuantityBalance41", "t_QuantityBalance").
                                    Replace("update kmye set ncjfye=0,ncjfwb=0 where ncjfye<0", "update kmye set ncjfye='0',ncjfwb='0' where CDbl(ncjfye)<0").Replace("update kmye set ncdfye=0,ncdfwb=0 where ncdfye>0", "update kmye set ncdfye='0',ncdfwb='0' where CDbl(ncdfye)>0").
                                    Replace("where a.a12=b.faccountid", "where cdbl(a.a12)=b.faccountid").
                                    Replace("a.zgr=b.zgr where a.a28=b.a23", "a.zgr=cstr(b.zgr) where a.a28=cstr(b.a23)");
                                if (str1.Contains(", zdate24") || str1.Contains(", zdate25") || str1.Contains("zdate26") || str1.Contains("CreateAssistTable") || str1.Contains("and b.fitemid=c.a30 and a.ftype=''1'' and b.fitemclassid<>''0'' order by 2"))
                                {
                                    continue;
                                }

                            }
                            if (mb_id == "A7F07282-3167-460D-A22C-628926E185C8")
                            {
                                // For this template, lines matching any marker below are skipped
                                // after the rename.
                                str1 = str1.Replace("vouchertype25", "vouchertype");
                                if (str1.Contains("replace") || str1.Contains("exec") || str1.Contains("convert(varchar(50)") || str1.Contains("update kmk set kmbh=A7") || str1.Contains("zdate24") || str1.Contains("update kmk set kmbh=A7"))
                                {
                                    continue;
                                }
                            }

                            if (mb_id == "4BF4C3F8-2FCE-4353-B0C2-33EEBDA63916")
                            {
                                // Exchanges which code maps to 借 and which to 贷 in this template's
                                // direction updates.
                                str1 = str1.Replace("kmfx='借' where kmfx='0'", "kmfx='贷' where kmfx='0'").Replace("kmk set kmfx='贷' where kmfx='1'", "kmk set kmfx='借' where kmfx='1'");
                            }


                            if (string.IsNullOrEmpty(str1.Trim()))
                            {
                                continue;
                            }
                            // Each line is its own statement; a failure shows a message and the
                            // loop continues with the next line.
                            AccessHelper.ExecuteNonQuery(uploadDB, str1);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("梳理错误" + ex.Message);
                        }
                    }
                }
            }

            //用友还原
            if (mb_id == "045DE098-EC87-4DA2-B900-0B7B665E99BD")
            {
                //科目方向 -1 设为借
                string sql1 = "update kmk  set kmfx='借' where kmfx='-1'";
                // After the replay, some templates get fixed direction rewrites on kmk or kmye; -1
                // here becomes 借.
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);
            }
            else if (mb_id == "9E3D60D1-6220-4A54-9241-BE2EB30C9E1D")
            {
                string sql1 = "update kmk  set kmfx='借' where kmfx='-1'";
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);

                // Runs after the -1 update, so codes -1 and 0 end as 借 and 贷.
                string sql2 = "update kmk  set kmfx='贷' where kmfx='0'";
                AccessHelper.ExecuteNonQuery(uploadDB, sql2);
            }
            else if (mb_id == "8B90C01B-8924-4E0C-B766-92A060607F85")
            {
                //科目类型
               

                string sql1 = "update a_km,kmk set kmk.kmfx=iif(kmxz='1','借',iif(kmxz='4','借','贷')) where a_km.kmdm=kmk.kmbh";
                // kmxz '1' or '4' gives 借, any other value 贷, matched on kmdm = kmbh.
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);
            }
            else if (mb_id == "995D6618-40B8-4B57-B1CF-63FD61380FED")//用友U3          
            {
                // Direction comes from opening balances: nonzero debit gives 借, otherwise nonzero
                // credit gives 贷, otherwise 平.
                string sql1 = "update kmye set kmfx= iif(cdbl(Ncjfye)<>0,'借',iif(cdbl(Ncdfye)<>0,'贷','平'))";
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);

            }
            else if (mb_id == "4BF4C3F8-2FCE-4353-B0C2-33EEBDA63916")
            {
                // Code '1' gives 借 and any other value gives 贷.
                string sql1 = "update kmye set kmfx= iif(kmfx='1','借','贷')";
                AccessHelper.ExecuteNonQuery(uploadDB, sql1);

            }
        }

        /// <summary>
        /// 获取总账表
        /// </summary>
        /// <param name="kmbh">科目编号</param>
        /// <param name="dbpath">数据库路径</param>
        /// <returns></returns>
        public static DataTable getzz(string kmbh, string dbpath)
        {
            // Opens the converted file directly; the caller passes its path.
            OleDbConnection uploadDB = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";");
            DataTable newtb = new DataTable();
            newtb = new DataTable();
            newtb.Columns.Add("月份", Type.GetType("  System.Int16"));
            newtb.Columns.Add("科目编号", Type.GetType("System.String"));
            newtb.Columns.Add("摘要", Type.GetType("System.String"));
            newtb.Columns.Add("借方", Type.GetType(" System.Decimal"));
            newtb.Columns.Add("贷方", Type.GetType(" System.Decimal"));
            newtb.Columns.Add("方向", Type.GetType("System.String"));
            newtb.Columns.Add("余额", Type.GetType(" System.Decimal"));
            // The account's own direction drives every balance below; if it is neither 借 nor 贷,
            // the monthly rows get no balance.
            string sql = "select kmfx from kmk where kmbh=?";
            string kmfx = Convert.ToString(AccessHelper.ExecuteScalar(uploadDB, sql, new OleDbParameter[] { new OleDbParameter("@kmbh", kmbh ?? string.Empty) }));//科目余额表方向

            //得出月初余额  
            string sql1 = 
            "select 1 as [月份], kmbh as [科目编号],'年初余额' as [摘要]   , 0 as [借方], 0 as [贷方], kmfx as [方向] , round(iif(kmfx='借',ncjfye,ncdfye),2) as [余额]   from kmye where kmbh=?" +
            "";
            DataTable newtb1 = new DataTable();
            // The opening row takes ncjfye when kmye's direction is 借, otherwise ncdfye, rounded
            // to 2 places.
            DataSet dsDetails = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql1, new OleDbParameter[] { new OleDbParameter("@kmbh", kmbh ?? string.Empty) });
            if (dsDetails.Tables.Count > 0)
            {
                newtb1 = dsDetails.Tables[0];
            }
            DataRow dr1;
            if (newtb1.Rows.Count > 0)
            {
                // 月份 is not copied, so the opening row's month is null; GetMx relies on this when
                // it takes min(月份) and selects earlier months.
                dr1 = newtb.NewRow();
                dr1["科目编号"] = newtb1.Rows[0]["科目编号"].ToString();                    //科目编号
                dr1["摘要"] = newtb1.Rows[0]["摘要"].ToString();                    //摘要
                dr1["借方"] = newtb1.Rows[0]["借方"].ToString();                //借方
                dr1["贷方"] = newtb1.Rows[0]["贷方"].ToString();                //贷方
                dr1["方向"] = newtb1.Rows[0]["方向"].ToString();                //方向
                dr1["余额"] = newtb1.Rows[0]["余额"].ToString();                //余额   
                newtb.Rows.Add(dr1);
            }

            else
            {
                // An account missing from kmye opens at zero with direction 平.
                dr1 = newtb.NewRow();
                dr1["科目编号"] = kmbh;                    //科目编号
                dr1["摘要"] = "年初余额";                    //摘要
                dr1["借方"] = "0";                //借方
                dr1["贷方"] = "0";                //贷方
                dr1["方向"] = "平";                //方向
                dr1["余额"] = "0";                //余额   
                newtb.Rows.Add(dr1);
            }



            string sql2 =
            " select   DatePart('m',pzrq) as [月份],'' as [科目编号],'本月合计' as [摘要] , sum(CDbl(jfje)) as [借方], sum(CDbl(dfje)) as [贷方],'' as [方向] , '' as [余额]  from pzk where kmbh like ?  group by DatePart('m',pzrq)" +
            "";

            // "like code%" adds every sub-account whose code starts with this one, e.g. 1002 also
            // covers 100201.
            DataTable newtb2 = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql2, new OleDbParameter[] { new OleDbParameter("@kmbh", kmbh + "%") }).Tables[0];
            bool b = false;
            foreach (DataRow dr2 in newtb2.Rows)
            {
                // Each month adds two rows, a monthly total followed by a cumulative row, giving
                // [opening, m1 total, m1 cumul, m2 total, m2 cumul, ...].
                dr1 = newtb.NewRow();
                dr1["月份"] = dr2["月份"].ToString();                    //月份
                dr1["科目编号"] = dr2["科目编号"].ToString();                    //科目编号
                dr1["摘要"] = dr2["摘要"].ToString();                    //摘要
                dr1["借方"] = dr2["借方"].ToString();                //借方
                dr1["贷方"] = dr2["贷方"].ToString();                //贷方
                dr1["方向"] = kmfx;                //方向
                newtb.Rows.Add(dr1);


                // First month: the row before the new total is the opening row, at Count-2.
                if (!b)
                {
                    string dr4fx = newtb.Rows[newtb.Rows.Count - 2]["方向"].ToString();
                    double dr4num = double.Parse(newtb.Rows[newtb.Rows.Count - 2]["余额"].ToString());//期初一行
                    if (kmfx == "借")
                    {
                        // Opening balance flips sign when its direction differs and is not 平; e.g.
                        // 100 借, debit 30, credit 10 gives 120.
                        dr1["余额"] = (((kmfx == dr4fx || dr4fx == "平") ? dr4num : -dr4num) + double.Parse(dr2["借方"].ToString()) - double.Parse(dr2["贷方"].ToString()));
                    }
                    else if (kmfx == "贷")
                    {
                        dr1["余额"] = (((kmfx == dr4fx || dr4fx == "平") ? dr4num : -dr4num) + double.Parse(dr2["贷方"].ToString()) - double.Parse(dr2["借方"].ToString()));
                    }

                    // The first cumulative row repeats the first month's totals and balance.
                    DataRow dr3 = newtb.NewRow();
                    dr3["月份"] = dr2["月份"].ToString();                    //月份
                    dr3["科目编号"] = dr2["科目编号"].ToString();                    //科目编号
                    dr3["摘要"] = "累   计";                    //摘要
                    dr3["借方"] = dr2["借方"].ToString();                //借方
                    dr3["贷方"] = dr2["贷方"].ToString();                //贷方
                    dr3["方向"] = kmfx;                //方向
                    dr3["余额"] = dr1["余额"].ToString();                //余额
                    newtb.Rows.Add(dr3);


                    b = true;
                }
                else
                {
                    // Sums all monthly total rows so far, the current month's included since dr1
                    // was already added.
                    double dr5jf = double.Parse(newtb.Compute("sum(借方)", "摘要='本月合计'").ToString());                //借方
                    double dr5df = double.Parse(newtb.Compute("sum(贷方)", "摘要='本月合计'").ToString());                //贷方
                    DataRow dr3 = newtb.NewRow();
                    dr3["月份"] = dr2["月份"].ToString();                    //月份
                    dr3["科目编号"] = dr2["科目编号"].ToString();                    //科目编号
                    dr3["摘要"] = "累   计";                    //摘要
                    dr3["借方"] = dr5jf;                //借方
                    dr3["贷方"] = dr5df;                //贷方
                    dr3["方向"] = kmfx;                //方向
                    newtb.Rows.Add(dr3);
                    // After adding dr3, Count-4 is the previous month's total row; e.g. 120 plus
                    // debit 20 minus credit 50 gives 90, with cumulative debit 50 and credit 60.
                    string dr4fx = newtb.Rows[newtb.Rows.Count - 4]["方向"].ToString();
                    double dr4num = 0d;
                    // TryParse leaves 0 when the previous balance is empty, as it is when the
                    // account direction was neither 借 nor 贷.
                    double.TryParse(newtb.Rows[newtb.Rows.Count - 4]["余额"].ToString(), out dr4num);
                    if (kmfx == "借")
                    {
                        dr1["余额"] = (((kmfx == dr4fx || dr4fx == "平") ? dr4num : -dr4num) + double.Parse(dr2["借方"].ToString()) - double.Parse(dr2["贷方"].ToString()));
                    }
                    else if (kmfx == "贷")
                    {
                        dr1["余额"] = (((kmfx == dr4fx || dr4fx == "平") ? dr4num : -dr4num) + double.Parse(dr2["贷方"].ToString()) - double.Parse(dr2["借方"].ToString()));
                    }
                    dr3["余额"] = dr1["余额"];
                }
            }
            // The last row becomes 本年累计; with no postings that is the opening row itself, so a row
            // with this label always exists for result to read.
            newtb.Rows[newtb.Rows.Count - 1]["摘要"] = "本年累计";

            return newtb;
        }

        private void FillLedger(Form1 form)
        {
            // Per-account, per-month debit and credit totals; rows with no account code are left
            // out.
            string sql = "select   DatePart('m',pzrq) as yf , kmbh,sum(CDbl(jfje)) as jf,sum(CDbl(dfje)) as df from pzk  where kmbh is not null  group by kmbh, DatePart('m',pzrq) order by kmbh";
            DataTable tbls = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql).Tables[0];

            //总账合计
            string sql1 = "select * from kmk order by kmbh";
            DataTable tblkmk = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql1).Tables[0];

            string sql2 = "select * from kmye order by kmbh";
            DataTable tblkmye = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql2).Tables[0];

            //科目余额
            string sql4 = "select * from kmye order by kmbh";
            DataTable dtNcye = AccessHelper.ExecuteDataSet(uploadDB.ConnectionString, sql4).Tables[0];

            // With an empty pzk the aggregate is DBNull, whose empty string makes int.Parse throw.
            int Qjmin = int.Parse(AccessHelper.ExecuteScalar(uploadDB, " select min(DatePart('m',pzrq))  from pzk").ToString());


            int Qjmax = int.Parse(AccessHelper.ExecuteScalar(uploadDB, " select max(DatePart('m',pzrq))  from pzk").ToString());
            DataTable dt = new DataTable();

            dt.Columns.Add("zy", Type.GetType("System.String"));

            dt.Columns.Add("jf", Type.GetType("System.String"));
            dt.Columns.Add("df", Type.GetType("System.String"));

            dt.Columns.Add("kmbh", Type.GetType("System.String"));
            dt.Columns.Add("yf", Type.GetType("System.String"));
            //期初余额

            foreach (DataRow dr2 in dtNcye.Rows)
            {
                // One opening row per kmye account, always tagged month "1".
                DataRow dr3 = dt.NewRow();

                dr3["zy"] = "期初余额";
                dr3["yf"] = "1";
                dr3["jf"] = dr2["NCJFYE"].ToString(); ;//年初借方
                dr3["df"] = dr2["NCDFYE"].ToString(); ;//年初贷方
                dr3["kmbh"] = dr2["kmbh"].ToString();

                dt.Rows.Add(dr3);
            }


            //每月合计
            foreach (DataRow dr2 in tbls.Rows)
            {

                // Monthly total rows follow all opening rows rather than sitting under their
                // account.
                string kmbh = dr2["kmbh"].ToString();
                DataRow dr3 = dt.NewRow();

                dr3["zy"] = "本月合计";
                dr3["yf"] = dr2["yf"].ToString();
                dr3["jf"] = dr2["jf"].ToString(); ;//借方
                dr3["df"] = dr2["df"].ToString(); ;//贷方
                dr3["kmbh"] = dr2["kmbh"].ToString();
                dt.Rows.Add(dr3);

                if (dr3["yf"].ToString() == "1")
                {
                    string str = "kmbh='" + dr2["kmbh"].ToString() + "'";
                    DataRow[] drsDgma = dtNcye.Select(str);
                }

            }

            // The grid shows the flat list; no balances are computed here.
            form.dataGridView1.DataSource = dt;

        }




        #region 多月综合查询凭证明细
        /// <summary>
        /// 获取查询类，月份带凭证信息的Dt 表
        /// </summary>
        /// <param name="dbpath">数据库路径</param>
        /// <param name="newtb">查询表方法返回总账列表表</param>
        /// <param name="kmbh">科目编号</param>
        /// <returns></returns>
        public static DataTable GetQjMx(string dbpath, DataTable newtb, string kmbh, List<string> yflist)
        {
            // Merge into the empty table takes the first result's columns; each month's block
            // keeps its own opening, monthly total and yearly total rows, in yflist order.
            DataTable tblReturn = new DataTable();
            foreach (string yf in yflist)
            {
                tblReturn.Merge(GetMx(dbpath, newtb, kmbh, yf));
            }
            return tblReturn;
        }
        #endregion

        #region 凭证明细
        /// <summary>
        /// 获取科目凭证明细
        /// </summary>
        /// <param name="dbpath">数据库路径</param>
        /// <param name="newtb">查询表方法返回总账列表表</param>
        /// <param name="kmbh">科目编号</param>
        /// <param name="yf">月份</param>
        /// <returns></returns>
        public static DataTable GetMx(string dbpath, DataTable newtb, string kmbh, string yf)
        {
            // Holds the result; the detail query's columns define its schema.
            DataTable newtb0 = new DataTable();
            // Reused: first a default, then the query text, then the account's direction from kmk,
            // which decides how balances accumulate.
            string sql0 = "平";
            try
            {
                string path = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";";
                sql0 = "select kmfx from kmk where kmbh=?";
                sql0 = AccessHelper.ExecuteScalar(path, sql0, new OleDbParameter[] { new OleDbParameter("@kmbh", kmbh ?? string.Empty) }).ToString();
                // Detail lines for the account and its sub-accounts in month yf, spliced in as a
                // number; 余额 starts as 0 and is filled by the loop below.
                string sql1 = "select   DatePart('m',pzrq) as [月份],iif(pzlx is null,'',pzlx)+'-'+pzbh  as [凭证字号] ,zy as [摘要],jfje as [借方],kmk.kmmc as [科目名称],kmk.kmbh as[科目编号],dfje as [贷方],kmk.kmfx as [方向] , 0 as 余额  from pzk,kmk where pzk.kmbh=kmk.kmbh   and pzk.kmbh like ? and DatePart('m',pzrq)=" + yf;


                DataTable newtb1 = AccessHelper.ExecuteDataSet(path, sql1, new OleDbParameter[] { new OleDbParameter("@kmbh", kmbh + "%") }).Tables[0].Copy();
                newtb0 = newtb1.Copy();

                // The opening row's month is null, so this is the earliest month with postings;
                // compared as strings, yf must be written like "3", not "03".
                string minMonth = newtb.Compute("min(月份)", "").ToString();
                // For the first month, rows 0, 1 and 2 of getzz are the opening, that month's
                // total and its cumulative row.
                if (yf == minMonth)
                {
                    DataRow dr2 = newtb0.NewRow();
                    dr2["摘要"] = "期初余额";
                    dr2["借方"] = newtb.Rows[0]["借方"].ToString();
                    dr2["贷方"] = newtb.Rows[0]["贷方"].ToString();
                    dr2["方向"] = newtb.Rows[0]["方向"].ToString();
                    decimal temp0;
                    decimal.TryParse(newtb.Rows[0]["余额"].ToString(), out temp0);
                    dr2["余额"] = temp0;
                    newtb0.Rows.InsertAt(dr2, 0);

                    DataRow dr3 = newtb0.NewRow();
                    dr3["摘要"] = "本月合计";
                    dr3["借方"] = newtb.Rows[1]["借方"].ToString();
                    dr3["贷方"] = newtb.Rows[1]["贷方"].ToString();
                    dr3["方向"] = newtb.Rows[1]["方向"].ToString();
                    decimal temp1;
                    decimal.TryParse(newtb.Rows[1]["余额"].ToString(), out temp1);
                    dr3["余额"] = temp1;
                    newtb0.Rows.InsertAt(dr3, newtb0.Rows.Count);

                    DataRow dr4 = newtb0.NewRow();
                    dr4["摘要"] = "本年合计";
                    dr4["借方"] = newtb.Rows[2]["借方"].ToString();
                    dr4["贷方"] = newtb.Rows[2]["贷方"].ToString();
                    dr4["方向"] = newtb.Rows[2]["方向"].ToString();
                    decimal temp2;
                    decimal.TryParse(newtb.Rows[2]["余额"].ToString(), out temp2);
                    dr4["余额"] = temp2;
                    newtb0.Rows.InsertAt(dr4, newtb0.Rows.Count);
                }
                else
                {
                    int yfint = int.Parse(yf);
                    // The null-month opening row never matches "<", so for yf 3 this gives month 1
                    // and 2 total and cumulative rows.
                    DataRow[] drs = newtb.Select("月份<" + yf);//取出yf[月]之前所有的行
                    DataRow[] drs1 = newtb.Select("月份=" + yf);
                    DataRow dr2 = newtb0.NewRow();
                    dr2["摘要"] = "期初余额";
                    // The second-to-last match is the previous month's total row, carrying that
                    // month's totals and closing balance; with fewer than two matches the opening
                    // row stays blank.
                    if (drs.Length >= 2)
                    {
                        dr2["借方"] = drs[drs.Length - 2]["借方"].ToString();
                        dr2["贷方"] = drs[drs.Length - 2]["贷方"].ToString();
                        dr2["方向"] = drs[drs.Length - 2]["方向"].ToString();
                        decimal temp0;
                        decimal.TryParse(drs[drs.Length - 2]["余额"].ToString(), out temp0);
                        dr2["余额"] = temp0;
                    }
                    newtb0.Rows.InsertAt(dr2, 0);

                    DataRow dr3 = newtb0.NewRow();
                    dr3["摘要"] = "本月合计";
                    // drs1 holds this month's total row then its cumulative row, so a month with
                    // no postings throws here.
                    dr3["借方"] = drs1[0]["借方"].ToString();
                    dr3["贷方"] = drs1[0]["贷方"].ToString();
                    dr3["方向"] = drs1[0]["方向"].ToString();
                    decimal temp1;
                    decimal.TryParse(drs1[0]["余额"].ToString(), out temp1);
                    dr3["余额"] = temp1;
                    newtb0.Rows.InsertAt(dr3, newtb0.Rows.Count);

                    DataRow dr4 = newtb0.NewRow();
                    dr4["摘要"] = "本年合计";
                    dr4["借方"] = drs1[1]["借方"].ToString();
                    dr4["贷方"] = drs1[1]["贷方"].ToString();
                    dr4["方向"] = drs1[1]["方向"].ToString();
                    decimal temp2 = 0;
                    decimal.TryParse(drs1[1]["余额"].ToString(), out temp2);
                    dr4["余额"] = temp2;
                    newtb0.Rows.InsertAt(dr4, newtb0.Rows.Count);

                }
                // Runs over the detail rows only, skipping the two summary rows at the end; e.g.
                // opening 120 借 followed by a debit line of 30 gives 150.
                for (int i = 1; i < newtb0.Rows.Count - 2; i++)//累加上月余额
                {
                    string shangfx = newtb0.Rows[i - 1]["方向"].ToString();
                    // A blank previous balance leaves this row's 0, and later rows build on that
                    // 0.
                    if (newtb0.Rows[i - 1]["余额"].ToString() != "")
                    {
                        double shanynue = double.Parse(newtb0.Rows[i - 1]["余额"].ToString());
                        if (sql0 == "借")
                        {
                            newtb0.Rows[i]["余额"] = (sql0 == shangfx || shangfx == "平" ? shanynue : -shanynue) + double.Parse(newtb0.Rows[i]["借方"].ToString()) - double.Parse(newtb0.Rows[i]["贷方"].ToString());
                        }
                        else if (sql0 == "贷")
                        {
                            newtb0.Rows[i]["余额"] = (sql0 == shangfx || shangfx == "平" ? shanynue : -shanynue) + double.Parse(newtb0.Rows[i]["贷方"].ToString()) - double.Parse(newtb0.Rows[i]["借方"].ToString());
                        }
                    }

                }

            }
            catch (Exception)
            {
                throw;
            }

            return newtb0;

        }
        #endregion


        private void deleteTables(OleDbConnection conn, string tablename)
        {
            conn.Open();//打开连接
            DataTable tabschema = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, tablename });//获取当前需要操作的表的架构
            conn.Close();
            if (tabschema.Rows.Count > 0)
            {
                AccessHelper.ExecuteNonQuery(convertDB.ConnectionString, "DROP TABLE " + tablename);//直接删除表
            }

        }
        /// <summary>
        /// 获取sourceTableName 和sourceFieldName
        /// </summary>
        /// <param name="mapTable"></param>
        /// <param name="asname"></param>
        /// <returns></returns>
        private string getValueName(DataTable mapTable, string asname)
        {
            // Returns the first mapping whose trimmed target equals asname, as "table.field", or
            // an empty string when none matches.
            string value = "";
            foreach (DataRow dr in mapTable.Rows)
            {
                if (dr["XmFlden"].ToString().Trim() == asname)
                {
                    value = dr["SrcTblen"] + "." + dr["SrcFlden"].ToString();
                    break;
                }
            }
            return value;
        }

        #region 科目查询
        /// <summary>
        /// 获取全部科目
        /// </summary>
        /// <param name="dbpath">数据源</param>
        /// <returns></returns>
        public static DataTable GetAllkmk(string dbpath)
        {
            string connstr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";";
            string sql1 = "select    kmbh+' '+kmmc as kmmc, kmbh from   kmk order by kmbh";
            DataTable newtb = AccessHelper.ExecuteDataSet(connstr, sql1).Tables[0];
            // An empty account table makes every later lookup fail, so it is reported at once.
            if (newtb.Rows.Count <= 0)                                             //如果　科目库　科目信息为０　则应做点什么　免得以后　找不着原因
            {
                throw new Exception("科目库没有科目，采集数据转换错误............");
            }
            return newtb;
        }
  /// <summary>
        /// 获取全部科目  模糊匹配
        /// </summary>
        /// <param name="dbpath">数据源</param>
        /// <returns></returns>
        public static DataTable GetAllkmkLike(string dbpath,string kmstr)
        {
            string connstr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";";
            string sql1 = " select    kmbh+' '+kmmc as kmmc, kmbh from   kmk where kmbh+' '+kmmc like ? order by kmbh ";
            DataTable newtb = AccessHelper.ExecuteDataSet(connstr, sql1, new OleDbParameter[] { new OleDbParameter("@kmstr", "%" + kmstr + "%") }).Tables[0];
            if (newtb.Rows.Count <= 0)                                             //如果　科目库　科目信息为０　则应做点什么　免得以后　找不着原因
            {
                // Called only for its exception when kmk is empty; if kmk has accounts but none
                // match, the empty result is returned.
                GetAllkmk(dbpath);
            }
            return newtb;
        }

        /// <summary>
        /// 获取凭证头
        /// </summary>
        /// <param name="yf">月份</param>
        /// <param name="pzz">凭证字</param>
        /// <returns></returns>
        public static DataTable GetPzInfo(string dbpath, string yf, string pzz)
        {
            string connstr = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";";

            // The voucher label is type-dash-number, with a null type giving "-" plus the number,
            // so pzz must be in that form, e.g. "记-5" or "-5".
            string sql1 = "select  pzrq as [凭证日期],     zy as [摘要], iif(isnull(pzlx),'',pzlx)+'-'+pzbh as [凭证字号],pzk.kmbh+'-'+kmk.kmmc as [科目名称],jfje as [借方], dfje as [贷方],tzr as [制单] , zgr as [主管] , shr as [审核] from pzk,kmk where iif(isnull(pzlx),'',pzlx)+'-'+pzbh=? and pzk.kmbh=kmk.kmbh and DatePart('m',pzrq)=" + yf;
            return AccessHelper.ExecuteDataSet(connstr, sql1, new OleDbParameter[] { new OleDbParameter("@pzz", pzz ?? string.Empty) }).Tables[0];
        }
        #endregion
        public static DataTable SelectPzInfo(DateTime FromTime, DateTime EndTime, string pzzh, string zhaiyao, string kmmc,string dbpath)
        {
            string connstr=@"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dbpath + ";";
            // Dates compare as yyyy-MM-dd bounds, both inclusive. Unlike GetPzInfo, a null voucher
            // type gives the bare number with no dash. Empty filters become "%%" and match any
            // non-null value.
            string sql = string.Format("SELECT pzrq AS 凭证日期, zy AS 摘要, iif(isnull(pzlx),'',pzlx+'-')+pzbh as 凭证字号, pzk.kmbh+'-'+kmk.kmmc AS 科目名称, jfje AS 借方, dfje AS 贷方, tzr AS 制单, zgr AS 主管, shr AS 审核  FROM pzk, kmk  WHERE cdate(pzrq)>='{0}' and cdate(pzrq)<='{1}' and pzk.kmbh=kmk.kmbh  and iif(isnull(pzlx),'',pzlx+'-')+pzbh like ? and zy like ? and  pzk.kmbh+'-'+kmk.kmmc like ? order by pzlx+'-'+pzbh asc", FromTime.ToString("yyyy-MM-dd"), EndTime.ToString("yyyy-MM-dd"));

            DataTable tbl = AccessHelper.ExecuteDataSet(connstr, sql, new OleDbParameter[] {
                new OleDbParameter("@pzzh", "%" + pzzh + "%"),
                new OleDbParameter("@zhaiyao", "%" + zhaiyao + "%"),
                new OleDbParameter("@kmmc", "%" + kmmc + "%") }).Tables[0];
            return tbl;
        }

        #region 公用方法
        public static void SetNoSort(DataGridView dgv)
        {
            // Turns off click sorting on every column, so rows stay in the order the ledger
            // methods built them, with balances following that order.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion


        #region 计算公式处理
        private static string[] split(string str)
        {
            if (str == null)
            {
                str = "";
            }
            // Splits between digits and non-digits and around brackets and parentheses:
            // "(1001余额)+(1002借方)" gives "(", "1001", "余额", ")", "+", "(", "1002", "借方", ")".
            Regex regex = new Regex(@"(?<=\d|[()]|[[]|[]])(?=\D|[()]|[[]|[]])|(?<=\D|[()]|[[]|[]])(?=\d|[()]|[[]|[]])");
            string[] arr = regex.Split(str);
            return arr;
        }
        public static decimal result(string jsgs, string xtdataPath)
        {
            // Every numeric token is taken as an account code and must be followed by a token
            // naming a getzz column; literal numbers in the formula are looked up as codes too.
            string[] ss = split(jsgs);
            string st = "";
            string temp = "";
            decimal result = 0;
            for (int i = 0; i < ss.Length; i++)
            {
                decimal i1 = 0;
                if (decimal.TryParse(ss[i],out i1))
                {
                    //查科目库。求总账中对应科目余额表中 累计数的值
                    DataTable newtb = getzz(ss[i], xtdataPath);
                   

                    DataRow[] drs = newtb.Select(string.Format("摘要= '{0}' ","本年累计"));//一定要按正确的顺序进行排列 12月份
                    foreach (DataRow dr in drs)
                    {
                        // Puts that column's 本年累计 value in place of the code and clears the column
                        // token, so "(1001余额)" becomes "(123.45)".
                        ss[i] = dr[ss[i + 1]].ToString();
                        ss[i + 1] = "";
                    }
                }
                st = st + ss[i];
            }
            // After substitution only digits, whitespace, dots, arithmetic operators and
            // parentheses may remain; anything else returns 0 without evaluating.
            if (!Regex.IsMatch(st, @"^[0-9\s.+\-*/%()]*$"))
            {
                return result;
            }
            object retobj=Eval(st);
            if (retobj!=null)
            {
                
            // Results that do not parse as decimal, such as Infinity from a division by zero,
            // leave result at 0.
            decimal.TryParse(retobj.ToString(),out result);
            }
            return result;
        }

        public static object Eval(string s)
        {
            // Builds a new engine on every call; the string runs as JScript, and result reaches
            // this only after its character check.
            VsaEngine engine = new VsaEngine();
            engine.InitVsaEngine("", new BaseVsaSite());
            return Microsoft.JScript.Eval.JScriptEvaluate(s, engine);
        }
        #endregion

    }
}
