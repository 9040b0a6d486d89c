/*
 * Offers three checks: whether a URL answers, whether a company record exists, and which of five
 * steps is done, in progress or not started. GetStep reads StepFile.xml from the program directory
 * and works out the states from the company record, the summed values of the tax item table and
 * the codeclass table. It then writes the file back.
 */
using System;
using System.Net;
using System.Data;
using System.IO;
using Utility;


namespace BLL
{
   public class WebTool
    {
       /// <summary>
       /// 通过webService访问接口，判断网络通是否通畅
       /// </summary>
       /// <param name="url"></param>
       /// <returns></returns>
       public bool IsWebServiceAvaiable(string url)
       {
           try
           {
               // Any response counts as available. Every exception path ends in false, and
               // WebExceptions other than protocol errors fall through to the final return.
               HttpWebRequest ht = (HttpWebRequest)(WebRequest.Create(url));
               using (HttpWebResponse HW = (HttpWebResponse)(ht.GetResponse()))
               {
                   return true;
               }
               //如果发生错误，则进行异常捕捉
           }
           catch (WebException e)
           { // only treat webexception,404,403 as server is not available
               // Protocol errors such as 404 or 403 mean the server replied with an error status.
               if (e.Status == WebExceptionStatus.ProtocolError)
               {
                   return false;
               }
           }
           catch (Exception)
           {
               return false;
           }
           return false;
       }
        /// <summary>
        /// 查询企业是否已经填写基本信息
        /// </summary>
       public bool IsCompany()
       {
           bool b = false;
           Entity.CompanyInformation info = new BLL.CompanyInformation().GetModel();
           if (info != null)
           {
               b = true;
           }
           return b;
       }
        /// <summary>
        /// 各个步骤完成的进度，根据实际企业信息输入的路程来定
        /// </summary>
        /// <param name="step"></param>
        public void GetStep(int step)
        {
            //State:0表示尚未进行，1表示正在进行，2表示已经完成
            string filPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StepFile.xml");
            // The file's first table must hold a row for each step name the chosen branch sets,
            // with a State column; Select followed by rows[0] throws IndexOutOfRangeException when
            // that row is missing.
            DataSet ds = new DataSet();
            ds.ReadXml(filPath);
            decimal sum;
            sum = 0;
            //修改为：当企业信息保存之后，判断第四步骤是否已经完成。判断依据是查询Taxitem表中的合计是否有值
            Entity.CompanyInformation info = new BLL.CompanyInformation().GetModel();
            if (info != null)
            {
                // Companies with hdfs 2 or 3 keep their figures in Taxitemhd, and all others keep
                // them in Taxitem.
                string tableName = "Taxitem";
                if (info.hdfs == "2"||info.hdfs=="3")//2表示按应税所得率核定定额或核定应税所得额征收（应税所得额计算），3表示按其他的企业计算应纳所得额
                {
                    tableName = "Taxitemhd";
                }
                string sql = "select sum(valueitem) from " + tableName + "  where xmcode not in('12410','14090','32510','32390','32270','32150','32030','31910','31560','01757','10370') ";
                object obj = SqlHelper.ExecuteScalar(sql);
                // A table with no matching rows gives a null sum, which is treated as 0.
                sum = (obj == null || obj == DBNull.Value) ? 0 : Convert.ToDecimal(obj);
            }

            // A total above 10 or below 0 is taken to mean figures have been entered, so steps 1
            // and 2 are done. Example: a total of 25 with step 5 marks steps 1 to 4 done and step
            // 5 in progress; the same total with step 2 marks step 3 in progress and steps 4 and 5
            // not started.
            if (info != null && (sum > 10 || sum < 0))
            {
                if (step == 4)
                {
                    DataRow[] rows = ds.Tables[0].Select("name=1");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=2");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=3");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=4");
                    rows[0]["State"] = "1";
                }
                else if (step == 5)
                {
                    DataRow[] rows = ds.Tables[0].Select("name=1");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=2");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=3");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=4");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=5");
                    rows[0]["State"] = "1";
                }
                else
                {
                    DataRow[] rows = ds.Tables[0].Select("name=1");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=2");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=3");
                    rows[0]["State"] = "1";
                    rows = ds.Tables[0].Select("name=4");
                    rows[0]["State"] = "0";
                    rows = ds.Tables[0].Select("name=5");
                    rows[0]["State"] = "0";
                }
            }
            else if (info != null)
            {
                // With no figures entered, step 1 marks step 1 done and step 2 in progress.
                if (step == 1)
                {
                    DataRow[] rows = ds.Tables[0].Select("name=1");
                    rows[0]["State"] = "2";
                    rows = ds.Tables[0].Select("name=2");
                    rows[0]["State"] = "1";
                    rows = ds.Tables[0].Select("name=3");
                    rows[0]["State"] = "0";
                    rows = ds.Tables[0].Select("name=4");
                    rows[0]["State"] = "0";
                    rows = ds.Tables[0].Select("name=5");
                    rows[0]["State"] = "0";
                }
                else
                {
                    // Any codeclass row with xsflag 0 likewise marks step 1 done and step 2 in
                    // progress; with none, step 1 itself is in progress and the rest are not
                    // started.
                    string sql = "select count(*) from codeclass  where xsflag=0";
                    object obj = SqlHelper.ExecuteScalar(sql);
                    decimal count = obj == null ? 0 : Convert.ToDecimal(obj);
                    if (count > 0)
                    {
                        DataRow[] rows = ds.Tables[0].Select("name=1");
                        rows[0]["State"] = "2";
                        rows = ds.Tables[0].Select("name=2");
                        rows[0]["State"] = "1";
                        rows = ds.Tables[0].Select("name=3");
                        rows[0]["State"] = "0";
                        rows = ds.Tables[0].Select("name=4");
                        rows[0]["State"] = "0";
                        rows = ds.Tables[0].Select("name=5");
                        rows[0]["State"] = "0";
                    }
                    else
                    {
                        DataRow[] rows = ds.Tables[0].Select("name=1");
                        rows[0]["State"] = "1";
                        rows = ds.Tables[0].Select("name=2");
                        rows[0]["State"] = "0";
                        rows = ds.Tables[0].Select("name=3");
                        rows[0]["State"] = "0";
                        rows = ds.Tables[0].Select("name=4");
                        rows[0]["State"] = "0";
                        rows = ds.Tables[0].Select("name=5");
                        rows[0]["State"] = "0";
                    }

                }
            }
            // The file is written back on every call; with no company record the states that were
            // read are saved unchanged.
            ds.WriteXml(filPath);
        }
    }
}
