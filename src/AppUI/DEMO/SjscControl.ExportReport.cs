/*
 * Builds the annual enterprise income tax return as one request object, turns it into XML and
 * queues it for sending. The company profile, the company type, the tax items filtered by that
 * type and the schedule list are loaded first. type and listtaxitem are class fields, and every
 * schedule gate and WRI_SBBVO call below reads them. Basic info and shareholders are filled next.
 * Then each schedule whose list row has tb = '1' is filled from the tax items or from its own
 * table. The serialized request is renamed by text replacement, wrapped in header and footer
 * templates, saved to DataCz.xml and appended to serviceIdList and reportBodyList.
 */
using AppUI.CompanyInformation;
using AppUI.Report;
using AppUI.TaxItem;
using BLL;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.TabStrip;
using DevComponents.DotNetBar.Tree;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.DXErrorProvider;
using DALROTIA.Common.DataTransformer;
using MozBar;
using PopupTool;
using sjcj;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AppUI.Common;
using Entity;
using System.Data.OleDb;
using Utility;

namespace AppUI.DEMO
{
    public partial class SjscControl : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Runs from start to end with no catch, so a missing file, a missing row or a value that
        /// cannot be converted stops the export with an exception. The queue fields are appended
        /// only at the very end, so a failure anywhere earlier leaves serviceIdList and
        /// reportBodyList unchanged. MainReportXml and OtherSupplementXml, however, are already
        /// replaced when the failure comes from reading the header or footer template.
        /// Model.Instance must already hold the registration number, tax period, year, server time
        /// and registration record, because they are read without checks.
        /// </summary>
        public void ExportEnterpriseIncomeTaxReport()
        {

            #region 获取附表信息库中的附表数据、获取报表数据
            Inifiles = new IniFiles(pathini);
            Inifiles.ReadSections(StrCollectionsection);


            // v201 selects the accounting standard. Its numeric text is also what determines the
            // company type used to gate the schedules below.
            decimal qssbdx = new BLL.CompanyInformation().GetModel().v201;
            // type is a class field, so its value outlives the export. The gates for A101010
            // through A105120 compare it with the exact strings "1", "2" and "3". The argument is
            // the decimal's own text: v201 = 3 is passed as "3", but a decimal held with a scale,
            // such as 3.00, would be passed as "3.00".
            type = new BLL.CompanyInformation().GetComType(qssbdx.ToString());
            // Single quotes in type are doubled so that it stays a literal inside the filter
            // expression. A null type compares as an empty string.
            string str = "(Freedom2='0'or Freedom2='" + (type ?? "").Replace("'", "''") + "')";
            // The filter keeps the tax items shared by all company types (Freedom2 = '0') plus
            // those of this type. For example, type "2" gives the filter (Freedom2='0'or
            // Freedom2='2'). The list is kept in the listtaxitem field and is what every WRI_SBBVO
            // call below receives, so it has to be loaded before any schedule form is filled.
            listtaxitem = new BLL.TaxItem().GetListArrayAll(str);
            // The profile is loaded a second time here. This object supplies the basic info form,
            // the restructuring and situation codes, several schedule totals and the head office
            // name. The earlier read only fed the company type.
            Entity.CompanyInformation companyinfomationvo = new BLL.CompanyInformation().GetModel();//企业信息表
            // Each schedule below runs a DataTable.Select on this table for its bdbh code together
            // with tb = '1'. A schedule with no row, or whose row has any other tb value, is
            // skipped, and for most schedules an empty block is attached in its place.
            DataTable dtsbbd = new BLL.CompanyInformation().GetSbbd();

            // The root object receives two parts: the supplement info right away and the business
            // block only after every schedule is built. It is serialized as a whole near the end,
            // and its root tag is then rewritten by text replacement rather than by serializer
            // attributes.
            HXZGSB10071Request taxMLvo = new HXZGSB10071Request();//创建根对象vo
            CorporateIncomeTaxBusinessBlock qysdsczzsHzywbwVO = new CorporateIncomeTaxBusinessBlock();//企业所得税申报表数据包顶级对象(不包含补充信息包数据)
            TaxPeriodInfo sb287NbbbcqtxxVO = new TaxPeriodInfo();
            // Registration number and tax period come from the shared Model.Instance. The same two
            // period values are copied into the basic info form further down, so both parts of the
            // request report one period.
            sb287NbbbcqtxxVO.RegistrationNo = Model.Instance.djxh;
            sb287NbbbcqtxxVO.TaxPeriodStart = Model.Instance.skssqq;
            sb287NbbbcqtxxVO.TaxPeriodEnd = Model.Instance.skssqz;
            // The starting value "0" stays unless the A106000 check further down finds a positive
            // credit block.
            sb287NbbbcqtxxVO.initMbkstzLen = "0";
            sb287NbbbcqtxxVO.CalculatedQuotaAmount1 = 0;
            // The declaration item code "11" is the same literal that the basic info form receives
            // as DeclarationTypeCode. CalculatedQuotaAmount1 is always written as zero, with
            // nothing below changing it.
            sb287NbbbcqtxxVO.DeclarationItemCode1 = "11";
            // This is a fixed notice id written into every return.
            sb287NbbbcqtxxVO.NoticeUuid = "aaaaaaaaaaaaaaa";//中信查阅通知书唯一识别码 区县局从bw包中的附属包对应的字段值


            // The supplement part is attached before any schedule is read. The A106000 section
            // later sets initMbkstzLen on sb287NbbbcqtxxVO, and serialization only happens after
            // that.
            taxMLvo.OtherSupplementInfo = sb287NbbbcqtxxVO;
            // zbsb collects the basic info form and the shareholder grid, and is attached as
            // BasicInfo once both are built.
            BasicInfoBlock zbsb = new BasicInfoBlock();
            //主表(因为A000000表为N to 1的关系)
            IncomeStatementBlock taxMl1MainvoBcyj = new IncomeStatementBlock();
            // Every schedule block is created empty here, before any data is read. The sections
            // below fill a block only when its schedule is enabled. All of them except A109000 and
            // A109010 are attached to the business block whether filled or not, so the serialized
            // return carries those sections even when they hold no form.
            GeneralRevenueBlock A101010Ywbdvo = new GeneralRevenueBlock();
            PreferentialRevenueBlock A101020Ywbdvo = new PreferentialRevenueBlock();
            CostDetailBlockA102010 A102010Ywbdvo = new CostDetailBlockA102010();
            CostDetailBlockA102020 A102020Ywbdvo = new CostDetailBlockA102020();
            RealEstateDeductionBlock A103000Ywbdvo = new RealEstateDeductionBlock();
            PeriodExpenseBlock A104000Ywbdvo = new PeriodExpenseBlock();
            AdjustmentSummaryBlock A105000Ywbdvo = new AdjustmentSummaryBlock();
            AdjustmentItemBlockA105010 A105010Ywbdvo = new AdjustmentItemBlockA105010();
            AdjustmentItemBlockA105020 A105020Ywbdvo = new AdjustmentItemBlockA105020();
            AdjustmentItemBlockA105030 A105030Ywbdvo = new AdjustmentItemBlockA105030();
            AdjustmentItemBlockA105040 A105040Ywbdvo = new AdjustmentItemBlockA105040();
            AdjustmentItemBlockA105050 A105050Ywbdvo = new AdjustmentItemBlockA105050();
            AdjustmentItemBlockA105060 A105060Ywbdvo = new AdjustmentItemBlockA105060();
            AdjustmentItemBlockA105070 A105070Ywbdvo = new AdjustmentItemBlockA105070();
            AdjustmentItemBlockA105080 A105080Ywbdvo = new AdjustmentItemBlockA105080();
            AdjustmentItemBlockA105090 A105090Ywbdvo = new AdjustmentItemBlockA105090();
            AdjustmentItemBlockA105100 A105100Ywbdvo = new AdjustmentItemBlockA105100();
            AdjustmentItemBlockA105110 A105110Ywbdvo = new AdjustmentItemBlockA105110();
            AdjustmentItemBlockA105120 A105120Ywbdvo = new AdjustmentItemBlockA105120();
            // This block is the one whose filled form later decides initMbkstzLen in the
            // supplement part.
            SmallProfitTaxBlock A106000Ywbdvo = new SmallProfitTaxBlock();
            IncomeTaxExemptionBlock A107010Ywbdvo = new IncomeTaxExemptionBlock();
            ListedEnterpriseOffsetBlock A107011Ywbdvo = new ListedEnterpriseOffsetBlock();
            LossCarryForwardBlockA107012 A107012Ywbdvo = new LossCarryForwardBlockA107012();
            LossCarryForwardBlockA107020 A107020Ywbdvo = new LossCarryForwardBlockA107020();
            Form107030Package A107030Ywbdvo = new Form107030Package();
            LossCarryForwardBlockA107040 A107040Ywbdvo = new LossCarryForwardBlockA107040();
            Form107041Package A107041Ywbdvo = new Form107041Package();
            Form107042Package A107042Ywbdvo = new Form107042Package();
            Form107050Package A107050Ywbdvo = new Form107050Package();
            Form108000Package A108000Ywbdvo = new Form108000Package();
            Form108010Package A108010Ywbdvo = new Form108010Package();
            Form108020Package A108020Ywbdvo = new Form108020Package();
            Form108030Package A108030Ywbdvo = new Form108030Package();
            // The A109000 and A109010 blocks are attached only inside their own enabled checks,
            // unlike all the blocks above them.
            Form109000Package A109000Ywbdvo = new Form109000Package();
            Form109010Package A109010Ywbdvo = new Form109010Package();
            #endregion
            #region VO对象赋值
            //WRB_HZQYSDSNBSB_TB_102 输出值   基础信息设置界面 A000000                         
            EnterpriseBasicInfoForm2 qyjcxxbVo101 = new EnterpriseBasicInfoForm2();
            // Taxpayer number and name come from v401 and v402. The A109010 head office form
            // reuses the same two fields, so both places name the same company.
            qyjcxxbVo101.nsrsbh = companyinfomationvo.v401;
            qyjcxxbVo101.nsrmc = companyinfomationvo.v402;
            qyjcxxbVo101.skssqq = Model.Instance.skssqq;
            qyjcxxbVo101.skssqz = Model.Instance.skssqz;
            // The legal representative name is taken from the registration record on
            // Model.Instance, not from the company profile.
            qyjcxxbVo101.fddbr = Model.Instance.djvo.fddbrxm;
            qyjcxxbVo101.kjzgmc = companyinfomationvo.Kjzg;
            // fwqtime is used for the declaration date, the fill date, the agent filing date and
            // the receipt date, so all four fields carry one identical value.
            qyjcxxbVo101.DeclarationDate = Model.Instance.fwqtime;
            qyjcxxbVo101.tbrq = Model.Instance.fwqtime;
            qyjcxxbVo101.DeclarationTypeCode = "11";
            //WRB_HZQYSDSNBSB_TB_102 输出值
            //企业所得税年度纳税申报表基础信息表
            //源头界面属性数据
            if (companyinfomationvo.v101 != null)
            {
                // Each head-office or branch status text maps to a code from 1 to 6. A text that
                // matches none of them leaves hznsqy unset.
                if (companyinfomationvo.v101 == "总机构（跨省）——不适用《跨地区经营汇总纳税企业所得税征收管理办法》")
                {
                    qyjcxxbVo101.hznsqy = "2";
                }
                else if (companyinfomationvo.v101 == "总机构（跨省）——适用《跨地区经营汇总纳税企业所得税征收管理办法》")
                {
                    qyjcxxbVo101.hznsqy = "1";
                }
                else if (companyinfomationvo.v101 == "总机构（省内）")
                {
                    qyjcxxbVo101.hznsqy = "3";
                }
                else if (companyinfomationvo.v101.Contains("分支机构（须进行完整年度纳税申报且按比例纳税"))
                {
                    // This branch uses Contains, not equality. Any v101 text that includes this
                    // branch wording maps to "4", whatever follows it, while the other five texts
                    // must match exactly.
                    qyjcxxbVo101.hznsqy = "4";
                }
                else if (companyinfomationvo.v101 == "分支机构（须进行完整年度纳税申报但不就地缴纳）")
                {
                    qyjcxxbVo101.hznsqy = "5";
                }
                else if (companyinfomationvo.v101 == "否")
                {
                    qyjcxxbVo101.hznsqy = "6";
                }
            }
            qyjcxxbVo101.sshyDm = companyinfomationvo.v103;
            qyjcxxbVo101.zcze = Convert.ToDouble(companyinfomationvo.v105);
            qyjcxxbVo101.cyrs = companyinfomationvo.v104;
            // v107 = "1" gives "Y". Any other value, including null, gives "N".
            qyjcxxbVo101.csgjfxzhjzhy = companyinfomationvo.v107 == "1" ? "Y" : "N";
            // This is the reverse convention: "0" means yes.
            qyjcxxbVo101.sffylzz = Convert.ToString(companyinfomationvo.v106) == "0" ? "Y" : "N";
            // Unlike the Y/N flags around it, this flag is written as "1" or "0". v108 = "1" gives
            // "1", and any other value, null included, gives "0".
            qyjcxxbVo101.czjwgljy = companyinfomationvo.v108 == "1" ? "1" : "0";
            qyjcxxbVo101.ssgs = companyinfomationvo.v109;
            // v202 and the v203–v205 flags below also treat "0" as yes.
            qyjcxxbVo101.zmcsgqtzyw = companyinfomationvo.v202 == "0" ? "Y" : "N";
            // Values 1–5 map to qykjzz codes 0–4, for example 3 gives "2". Values 6 and 7 set
            // single flags instead.
            if (companyinfomationvo.v201 == 1 || companyinfomationvo.v201 == 2 || companyinfomationvo.v201 == 3 || companyinfomationvo.v201 == 4 || companyinfomationvo.v201 == 5)
            {
                qyjcxxbVo101.qykjzz = Convert.ToString(companyinfomationvo.v201 - 1);
            }
            if (companyinfomationvo.v201 == 6)
            {
                qyjcxxbVo101.xqykjzz = "Y";
            }
            if (companyinfomationvo.v201 == 7)
            {
                qyjcxxbVo101.qykjzd = "Y";

            }
            // Values 8–13 map to sydwkjzz codes 0–5, for example 10 gives "2". Values 14–17 each
            // set their own field, and anything else sets none.
            if (companyinfomationvo.v201 == 8 || companyinfomationvo.v201 == 9 || companyinfomationvo.v201 == 10 || companyinfomationvo.v201 == 11 || companyinfomationvo.v201 == 12 || companyinfomationvo.v201 == 13)
            {
                qyjcxxbVo101.sydwkjzz = Convert.ToString(companyinfomationvo.v201 - 8);
            }
            if (companyinfomationvo.v201 == 14)
            {
                qyjcxxbVo101.mjfylzzkjzd = "Y";
            }
            if (companyinfomationvo.v201 == 15)
            {
                // Codes 15 and 16 write "0" into their fields, while 6, 7, 14 and 17 write "Y". At
                // most one of these single flags is set, because v201 holds only one value.
                qyjcxxbVo101.cjtjjzzkjzd = "0";
            }
            if (companyinfomationvo.v201 == 16)
            {
                qyjcxxbVo101.nmzyhzscwkjzd = "0";
            }
            if (companyinfomationvo.v201 == 17)
            {
                qyjcxxbVo101.kjzdqt = "Y";
            }
            qyjcxxbVo101.fszcgqhztsxswclsx = companyinfomationvo.v203 == "0" ? "Y" : "N";
            qyjcxxbVo101.fsfhbxzctzdynssx = companyinfomationvo.v204 == "0" ? "Y" : "N";
            qyjcxxbVo101.fsjsrgdynssx = companyinfomationvo.v205 == "0" ? "Y" : "N";


            // cz starts empty. If v206 contains neither processing text nor "否", it stays empty,
            // and fsqyczsx is written as an empty value.
            string cz = "";
            // Both processing types give "0,1". Only one of them gives "0" or "1".
            if (companyinfomationvo.v206.Contains("一般性税务处理"))
            {
                cz = "0";
                // Worked case: a v206 holding both texts gives "0" here and then "0,1". A v206
                // holding only the special text skips this block and gives "1" in the else branch.
                if (companyinfomationvo.v206.Contains("特殊性税务处理"))
                {
                    cz += ",1";
                }
            }
            else
            {
                if (companyinfomationvo.v206.Contains("特殊性税务处理"))
                {
                    cz = "1";
                }
            }
            // If "否" appears anywhere in v206, the result is "2", overriding any combination built
            // above.
            if (companyinfomationvo.v206.Contains("否"))
            {
                cz = "2";
            }
            else
            {
                // v206 must not be null. The Contains calls above would already throw on null.
                if (!string.IsNullOrEmpty(companyinfomationvo.v206))
                {
                    qyjcxxbVo101.czkssj = companyinfomationvo.czkssj.ToString("yyyy-MM-dd");
                    qyjcxxbVo101.czwcsj = companyinfomationvo.czwcsj.ToString("yyyy-MM-dd");
                }
            }

            // fsqyczsx therefore ends up as one of "", "0", "1", "0,1" or "2".
            qyjcxxbVo101.fsqyczsx = cz;
            // The restructuring dates are set here on every path, so the dates above do not depend
            // on the branch taken.
            qyjcxxbVo101.czkssj = companyinfomationvo.czkssj.ToString("yyyy-MM-dd");//重组开始时间
            qyjcxxbVo101.czwcsj = companyinfomationvo.czwcsj.ToString("yyyy-MM-dd");//重组完成时间

            //情况说明
            if (companyinfomationvo.v30112 != null && !string.IsNullOrEmpty(companyinfomationvo.v30112))
            {

                // Codes are found with substring tests rather than by splitting the text, so any
                // occurrence of "01" anywhere in v30112 sets flxsgb. Each of the six situation
                // codes is tested on its own, so several of them can be set together.
                if (companyinfomationvo.v30112.Contains("01"))
                {
                    qyjcxxbVo101.flxsgb = "01";
                }

                if (companyinfomationvo.v30112.Contains("02"))
                {
                    // v30111 holds the party codes and is read without a null check. It must be
                    // non-null whenever v30112 contains 02, 03, 04, 05 or 06.
                    qyjcxxbVo101.zwcz = "02";

                    // When both 07 and 08 are present, 08 wins because it is tested second.
                    if (companyinfomationvo.v30111.Contains("07"))
                    {
                        qyjcxxbVo101.zwcz_zwr = "07";
                    }
                    if (companyinfomationvo.v30111.Contains("08"))
                    {
                        qyjcxxbVo101.zwcz_zwr = "08";
                    }
                }

                if (companyinfomationvo.v30112.Contains("03"))
                {
                    qyjcxxbVo101.gqsg = "03";
                    // Unlike 07 and 08, the codes 09, 10 and 11 each set their own field, so all
                    // three can be present at once.
                    if (companyinfomationvo.v30111.Contains("09"))
                    {
                        qyjcxxbVo101.gqsg_sgf = "09";
                    }
                    if (companyinfomationvo.v30111.Contains("10"))
                    {
                        qyjcxxbVo101.gqsg_zrf = "10";
                    }

                    if (companyinfomationvo.v30111.Contains("11"))
                    {
                        qyjcxxbVo101.gqsg_bsgqy = "11";
                    }
                }
                if (companyinfomationvo.v30112.Contains("04"))
                {
                    qyjcxxbVo101.zcsg = "04";
                    // Codes 12 and 13 likewise fill two separate fields of the 04 entry.
                    if (companyinfomationvo.v30111.Contains("12"))
                    {
                        qyjcxxbVo101.zcsg_sgf = "12";
                    }
                    if (companyinfomationvo.v30111.Contains("13"))
                    {
                        qyjcxxbVo101.zcsg_zrf = "13";
                    }
                }
                // Code 05 also writes to gqsg, so when 03 and 05 are both present, gqsg ends up as
                // "05".
                if (companyinfomationvo.v30112.Contains("05"))
                {
                    qyjcxxbVo101.gqsg = "05";
                    // Codes 14, 15 and 16 fill three separate fields, whatever value gqsg ends up
                    // holding.
                    if (companyinfomationvo.v30111.Contains("14"))
                    {
                        qyjcxxbVo101.hb_hbqy = "14";
                    }
                    if (companyinfomationvo.v30111.Contains("15"))
                    {
                        qyjcxxbVo101.hb_bhbqy = "15";
                    }
                    if (companyinfomationvo.v30111.Contains("16"))
                    {
                        qyjcxxbVo101.hb_bhbqygd = "16";
                    }
                }
                if (companyinfomationvo.v30112.Contains("06"))
                {
                    qyjcxxbVo101.fenl = "06";
                    // Codes 17, 18 and 19 fill three separate fields of the 06 entry.
                    if (companyinfomationvo.v30111.Contains("17"))
                    {
                        qyjcxxbVo101.fenl_flqy = "17";
                    }
                    if (companyinfomationvo.v30111.Contains("18"))
                    {
                        qyjcxxbVo101.fenl_bflqy = "18";
                    }
                    if (companyinfomationvo.v30111.Contains("19"))
                    {
                        qyjcxxbVo101.fenl_bflqygd = "19";
                    }
                }
            }

            string sf = "1";
            // The starting value "1" is passed in and may be replaced by the helper's result.
            sf = PublicMethod.GetQysdsndsbtbb(sf);

            qyjcxxbVo101.qysdsndsbtbb = sf;
            // Agent name and certificate number come from the company profile. The agent filing
            // date reuses fwqtime.
            qyjcxxbVo101.dljbr = companyinfomationvo.Jbr;
            qyjcxxbVo101.dljbrzyzjhm = companyinfomationvo.Jbrzyzjhm;
            qyjcxxbVo101.dlsbrq = Model.Instance.fwqtime;
            // This receiver literal is the same text that "21300wsbs00" is rewritten to after the
            // header is joined, so this field and the rewritten text agree.
            qyjcxxbVo101.slrxm = "21300xtbs00";
            // The receiving tax office code is also the value substituted into the header
            // template's placeholder, so the form and the header name the same office.
            qyjcxxbVo101.slswjgDm = Model.Instance.djvo.zgswskfjDm;//接收税务机关代码
            qyjcxxbVo101.slrq = Model.Instance.fwqtime;//接收日期时间


            qyjcxxbVo101.tbbdqk = GetTbqk();
            // The percentage is stored as a fraction. Example: 50 becomes 0.5.
            qyjcxxbVo101.jdyjbl = Convert.ToDouble(companyinfomationvo.v30154) / 100;


            // The shareholder grid object is created before the file is read, and it is attached
            // to zbsb afterwards even when the file yields no rows.
            ShareholderListGrid grid = new ShareholderListGrid();


            zbsb.qyjcxxbForm = qyjcxxbVo101;

            System.Data.DataSet ds = new System.Data.DataSet();
            // Both paths are under the application's Data folder. For a registration number djxh,
            // the specific file is Data\Qyzygd followed by djxh and ".fr". The shared
            // Data\Qyzygd.fr is used only when that file does not exist.
            string local = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Qyzygd.fr");

            string path1 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Qyzygd" + Model.Instance.djxh + ".fr");

            // A shareholder file saved for this registration number takes priority. The shared
            // Qyzygd.fr is the fallback.
            if (System.IO.File.Exists(path1))
            {
                // The decompressed DataSet replaces the empty one created above. Its first table
                // holds the shareholder rows, with the columns read below.
                ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(path1);
            }
            else
            {
                ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(local);
            }



            DataRow[] dr;
            // Tables[0] must exist. An empty table leaves the grid with no rows, but the grid is
            // still attached below.
            if (ds.Tables[0] != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The array size matches the row count, and every row fills one slot even if
                    // all of its fields are empty.
                    ShareholderListItemVO[] gridvo = new ShareholderListItemVO[ds.Tables[0].Rows.Count];
                    int i = 0;
                    // Rows keep their table order. The first row fills gridvo[0], the second
                    // gridvo[1], and so on, with i rising once per row.
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        ShareholderListItemVO vo = new ShareholderListItemVO();
                        // A DataRow indexer returns DBNull.Value rather than null for an empty
                        // cell, and DBNull.ToString() is an empty string. The IsNullOrEmpty part
                        // is therefore what skips blank cells, here and in the similar checks
                        // below. A column missing from the table throws ArgumentException instead.
                        if (item["gdmc"] != null && !string.IsNullOrEmpty(item["gdmc"].ToString()))
                        {
                            vo.ShareholderName = item["gdmc"].ToString().Trim();
                        }
                        if (item["sfzjzl"] != null && !string.IsNullOrEmpty(item["sfzjzl"].ToString()))
                        {
                            // The ID type text is mapped to a code through idTypeCodes. The raw
                            // text is never sent.
                            vo.IdTypeCode = idTypeCodes.Dm_sfzjlxDm(item["sfzjzl"].ToString().Trim());
                        }
                        if (item["zjhm"] != null && !string.IsNullOrEmpty(item["zjhm"].ToString()))
                        {
                            vo.IdNumber = item["zjhm"].ToString().Trim();
                        }
                        if (item["tzbl"] != null && !string.IsNullOrEmpty(item["tzbl"].ToString()))
                        {
                            vo.InvestmentRatio = Convert.ToDouble(item["tzbl"].ToString().Trim());
                            // The investment ratio is written only when present. The flag is set
                            // together with the value.
                            vo.InvestmentRatioSpecified = true;
                        }
                        if (item["dnje"] != null && !string.IsNullOrEmpty(item["dnje"].ToString()))
                        {
                            // The returnable amount follows the same rule as the ratio: it is
                            // written, with its Specified flag, only when the cell is not blank.
                            vo.ReturnableInvestmentAmount = Convert.ToDouble(item["dnje"].ToString().Trim());
                            vo.ReturnableInvestmentAmountSpecified = true;
                        }
                        if (item["gjdq"] != null && !string.IsNullOrEmpty(item["gjdq"].ToString()))
                        {
                            // The country text is mapped to a code and trimmed. The mapper's
                            // result may carry padding.
                            vo.CountryCode = countryCodes.Dm_gjhdqDm(item["gjdq"].ToString().Trim()).Trim();
                        }
                        gridvo[i] = vo;
                        i++;
                    }
                    // The serializer writes this array's element name with a trailing "1", and the
                    // text replacements near the end rename it back.
                    grid.qyzygdjfhqkGridlbVo = gridvo;
                }
            }
            zbsb.qyzygdjfhqkGrid = grid;

            // BasicInfo is complete at this point. The schedules below only fill the other
            // properties of the business block.
            qysdsczzsHzywbwVO.BasicInfo = zbsb;

            #endregion
            #region 赋值判断
            // A schedule is included only when its row in the schedule list is marked tb = '1'.
            // Otherwise an empty block is still attached, so every section is present.
            dr = dtsbbd.Select("bdbh='A100000' and tb='1'");

            if (dr.Length != 0)
            {
                SB287ZbForm sb287Vo287ZbFormJcpsb = new SB287ZbForm();
                // WRI_SBBVO receives the filtered tax items, the empty form and a name string.
                // Every form-based schedule below repeats this call with its own form and name,
                // and any field set after the call overrides what it loaded.
                WRI_SBBVO(listtaxitem, sb287Vo287ZbFormJcpsb, "SB287NbbBcqtxxVO");

                // The main form is attached only when A100000 is enabled. The enclosing block is
                // attached either way.
                taxMl1MainvoBcyj.zbForm = sb287Vo287ZbFormJcpsb;
            }
            // This block is attached whether or not the main form was filled.
            qysdsczzsHzywbwVO.IncomeStatement = taxMl1MainvoBcyj;
            dr = dtsbbd.Select("bdbh='A101010' and tb='1'");
            // Type "1" enables this schedule and A102010. Type "2" enables A101020, A102020 and
            // A105120. Type "3" enables A103000. Every other schedule depends only on its own
            // flag.
            if (type == "1" && dr.Length != 0)
            {
                NonProfitIncomeDetailForm ybqysrmxbFormVO = new NonProfitIncomeDetailForm();
                WRI_SBBVO(listtaxitem, ybqysrmxbFormVO, "ybqysrmxbVO");
                A101010Ywbdvo.ybqysrmxbForm = ybqysrmxbFormVO;
            }
            // ProfitDetailA receives the A101010 block for every type. For types other than "1",
            // it is attached with no form.
            qysdsczzsHzywbwVO.ProfitDetailA = A101010Ywbdvo;

            dr = dtsbbd.Select("bdbh='A101020' and tb='1'");
            if (type == "2" && dr.Length != 0)
            {
                FinancialIncomeDetailForm jrqysrmxbFormVO = new FinancialIncomeDetailForm();
                WRI_SBBVO(listtaxitem, jrqysrmxbFormVO, "jrqysrmxbVO");
                A101020Ywbdvo.jrqysrmxbForm = jrqysrmxbFormVO;
            }
            qysdsczzsHzywbwVO.ProfitDetailB = A101020Ywbdvo;

            dr = dtsbbd.Select("bdbh='A102010' and tb='1'");
            if (type == "1" && dr.Length != 0)
            {
                GeneralEnterpriseCostForm ybqycbzcmxbFormVO = new GeneralEnterpriseCostForm();
                WRI_SBBVO(listtaxitem, ybqycbzcmxbFormVO, "ybqycbzcmxbVO");
                A102010Ywbdvo.ybqycbzcmxbForm = ybqycbzcmxbFormVO;
            }
            qysdsczzsHzywbwVO.CostDetailA = A102010Ywbdvo;

            dr = dtsbbd.Select("bdbh='A102020' and tb='1'");
            if (type == "2" && dr.Length != 0)
            {
                FinancialEnterpriseAssetForm jrqyzcmxbFormVO = new FinancialEnterpriseAssetForm();
                WRI_SBBVO(listtaxitem, jrqyzcmxbFormVO, "jrqyzcmxbVO");
                A102020Ywbdvo.jrqyzcmxbForm = jrqyzcmxbFormVO;
            }
            qysdsczzsHzywbwVO.CostDetailB = A102020Ywbdvo;

            dr = dtsbbd.Select("bdbh='A103000' and tb='1'");
            if (type == "3" && dr.Length != 0)
            {
                InstitutionIncomeExpenseForm sydwmjfykzzsrzcmxbFormVO = new InstitutionIncomeExpenseForm();
                WRI_SBBVO(listtaxitem, sydwmjfykzzsrzcmxbFormVO, "sydwmjfykzzsrzcMxbVO");
                A103000Ywbdvo.sydwmjfykzzsrzcmxbForm = sydwmjfykzzsrzcmxbFormVO;
            }
            qysdsczzsHzywbwVO.TaxAdjustment = A103000Ywbdvo;

            dr = dtsbbd.Select("bdbh='A104000' and tb='1'");
            // A104000 through A105110 depend only on their schedule flag, not on the company type.
            if (dr.Length != 0)
            {
                PeriodExpenseDetailForm qjfymxbFormVO = new PeriodExpenseDetailForm();
                WRI_SBBVO(listtaxitem, qjfymxbFormVO, "qjfymxbVO");
                A104000Ywbdvo.qjfymxbForm = qjfymxbFormVO;
            }
            qysdsczzsHzywbwVO.TaxDeduction = A104000Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105000' and tb='1'");
            if (dr.Length != 0)
            {
                nstzxmmxbForm nstzxmmxbFormVO = new nstzxmmxbForm();
                WRI_SBBVO(listtaxitem, nstzxmmxbFormVO, "nstzxmmxbVO");
                A105000Ywbdvo.nstzxmmxbForm = nstzxmmxbFormVO;
            }
            qysdsczzsHzywbwVO.AdjustmentSummary = A105000Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105010' and tb='1'");
            if (dr.Length != 0)
            {
                ServiceRealEstateAdjustmentForm stxshfdckfqytdywnstzmxbFormVO = new ServiceRealEstateAdjustmentForm();
                WRI_SBBVO(listtaxitem, stxshfdckfqytdywnstzmxbFormVO, "stxshfdckfqytdywnstzmxbVO");
                A105010Ywbdvo.stxshfdckfqytdywnstzmxbForm = stxshfdckfqytdywnstzmxbFormVO;
            }
            qysdsczzsHzywbwVO.A105010 = A105010Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105020' and tb='1'");
            if (dr.Length != 0)
            {
                IncomeRecognitionAdjustmentForm waqzfszqrsrnstzmxbFormVO = new IncomeRecognitionAdjustmentForm();
                WRI_SBBVO(listtaxitem, waqzfszqrsrnstzmxbFormVO, "waqzfszqrsrnstzMxbVO");
                A105020Ywbdvo.waqzfszqrsrnstzmxbForm = waqzfszqrsrnstzmxbFormVO;
            }
            qysdsczzsHzywbwVO.A105020 = A105020Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105030' and tb='1'");
            if (dr.Length != 0)
            {
                InvestmentTransferAdjustmentForm tzsynstzmxbFormVO = new InvestmentTransferAdjustmentForm();
                WRI_SBBVO(listtaxitem, tzsynstzmxbFormVO, "tzsynstzmxbVO");
                A105030Ywbdvo.tzsynstzmxbForm = tzsynstzmxbFormVO;
            }
            qysdsczzsHzywbwVO.A105030 = A105030Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105040' and tb='1'");
            if (dr.Length != 0)
            {
                zxytczxzjnstzmxbForm zxytczxzjnstzmxbFormVO = new zxytczxzjnstzmxbForm();
                WRI_SBBVO(listtaxitem, zxytczxzjnstzmxbFormVO, "zxytczxzjnstzmxbVO");
                A105040Ywbdvo.zxytczxzjnstzmxbForm = zxytczxzjnstzmxbFormVO;
            }
            qysdsczzsHzywbwVO.A105040 = A105040Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105050' and tb='1'");
            if (dr.Length != 0)
            {
                TaxAdjustmentDetailForm zgxcnstzmxbFormVO = new TaxAdjustmentDetailForm();
                WRI_SBBVO(listtaxitem, zgxcnstzmxbFormVO, "zgxcnstzmxbVO");
                // After WRI_SBBVO, the tax year is forced to Model.Instance.nd and both uuid
                // fields to empty strings, so these three values never come from the tax items. By
                // default XmlSerializer writes an empty string as an empty element rather than
                // leaving it out.
                zgxcnstzmxbFormVO.TaxYear = Model.Instance.nd;
                zgxcnstzmxbFormVO.DeclarationUuid = "";
                zgxcnstzmxbFormVO.RecordUuid = "";
                A105050Ywbdvo.zgxcnstzmxbForm = zgxcnstzmxbFormVO;
            }
            qysdsczzsHzywbwVO.A105050 = A105050Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105060' and tb='1'");
            if (dr.Length != 0)
            {
                AdvertisingCrossYearAdjustmentVO ggfhywxcfkndnstzmxbVO = new AdvertisingCrossYearAdjustmentVO();
                WRI_SBBVO(listtaxitem, ggfhywxcfkndnstzmxbVO, "ggfhywxcfkndnstzmxbVO");
                A105060Ywbdvo.ggfhywxcfkndnstzMxbForm = ggfhywxcfkndnstzmxbVO;
            }
            qysdsczzsHzywbwVO.A105060 = A105060Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105070' and tb='1'");
            if (dr.Length != 0)
            {
                A105070YwbdJzzcnstzMxbGrid A105070 = new A105070YwbdJzzcnstzMxbGrid();
                // This grid comes from its own table, not from the tax items. Every entity becomes
                // one row, in list order, with no filtering. An empty list still attaches a grid
                // holding an empty array.
                List<Entity.JzzcNstzmxb> jdvolist = new BLL.JzzcNstzmxb().GetListArray();
                List<AssetProvisionAdjustmentRow> outjz = new List<AssetProvisionAdjustmentRow>();
                foreach (Entity.JzzcNstzmxb item in jdvolist)
                {
                    AssetProvisionAdjustmentRow A105070vo = new AssetProvisionAdjustmentRow();
                    // hc must be numeric. An empty value makes Convert.ToInt64 throw.
                    A105070vo.RowNo = Convert.ToInt64(item.hc);
                    A105070vo.RowName = item.xm;
                    A105070vo.RowKeyword = item.Ewbhgjz;
                    A105070vo.BookAmount = Convert.ToDouble(item.zzje);
                    A105070vo.PriorYearCarryDeductionLimit = Convert.ToDouble(item.yqndjzkkcdjze);
                    A105070vo.OtherAssetDeductionLimit = Convert.ToDouble(item.assgdjsdkcxe);
                    A105070vo.TaxAmount = Convert.ToDouble(item.ssje);
                    A105070vo.TaxReduction = Convert.ToDouble(item.nstjje);
                    A105070vo.TaxAdjustment = Convert.ToDouble(item.nstzje);
                    A105070vo.CrossYearDeductionLimit = Convert.ToDouble(item.kjzyhndkcdjze);
                    outjz.Add(A105070vo);
                }
                A105070.jzzcnstzmxbGridlb = outjz.ToArray();
                A105070Ywbdvo.jzzcnstzMxbGrid = A105070;
            }
            qysdsczzsHzywbwVO.A105070 = A105070Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105080' and tb='1'");
            if (dr.Length != 0)
            {
                A105080YwbdZczjtxqkjnstzMxbGrid A105080 = new A105080YwbdZczjtxqkjnstzMxbGrid();
                // The fixed-asset rows come from the first table of the returned DataSet, which
                // must exist.
                System.Data.DataSet dsjd = new BLL.EquBook().GetList();
                List<DepreciationAmortizationAdjustmentRow> outjz = new List<DepreciationAmortizationAdjustmentRow>();
                // Rows are taken in table order. Rows without a row keyword are dropped, so the
                // RowNo values in the output can have gaps.
                foreach (DataRow item in dsjd.Tables[0].Rows)
                {
                    // Rows without a row keyword are left out of the grid.
                    if (item["ewbhgjz"] != null && !string.IsNullOrEmpty(item["ewbhgjz"].ToString()))
                    {
                        DepreciationAmortizationAdjustmentRow zczjtxqkjnstzmxbGridlbVO = new DepreciationAmortizationAdjustmentRow();
                        // xh is converted without a blank check, so a DBNull value makes
                        // Convert.ToInt64 throw InvalidCastException.
                        zczjtxqkjnstzmxbGridlbVO.RowNo = Convert.ToInt64(item["xh"]);
                        if (item["EquName"] != null && !string.IsNullOrEmpty(item["EquName"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.RowName = item["EquName"].ToString();
                        }
                        zczjtxqkjnstzmxbGridlbVO.RowKeyword = item["ewbhgjz"].ToString();
                        // Each optional amount is assigned only when its cell is not blank.
                        // Otherwise the property keeps whatever the new row object starts with.
                        if (item["ZzjeZczzje"] != null && !string.IsNullOrEmpty(item["ZzjeZczzje"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.FixedAssetBookAmount = Convert.ToDouble(item["ZzjeZczzje"].ToString());
                        }
                        if (item["ZzjeBnzjtxe"] != null && !string.IsNullOrEmpty(item["ZzjeBnzjtxe"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.CurrentYearDepreciation = Convert.ToDouble(item["ZzjeBnzjtxe"].ToString());
                        }
                        if (item["ZzjeLjzjtxe"] != null && !string.IsNullOrEmpty(item["ZzjeLjzjtxe"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.AssetTaxBaseBookAmount = Convert.ToDouble(item["ZzjeLjzjtxe"].ToString());
                        }
                        if (item["SsjeZcjsjc"] != null && !string.IsNullOrEmpty(item["SsjeZcjsjc"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.TaxAssetTaxBase = Convert.ToDouble(item["SsjeZcjsjc"].ToString());
                        }
                        if (item["SsjeAssybgd"] != null && !string.IsNullOrEmpty(item["SsjeAssybgd"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.FixedAssetTaxAmount = Convert.ToDouble(item["SsjeAssybgd"].ToString());
                        }
                        if (item["SsjeBnjszje"] != null && !string.IsNullOrEmpty(item["SsjeBnjszje"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.CurrentYearTaxAmount = Convert.ToDouble(item["SsjeBnjszje"].ToString());
                        }
                        if (item["SsjeQz"] != null && !string.IsNullOrEmpty(item["SsjeQz"].ToString()))
                        {
                            // SsjeQz feeds TaxAmount2014Total. Column and property names differ
                            // here, so the pairing must be kept when either side is renamed.
                            zczjtxqkjnstzmxbGridlbVO.TaxAmount2014Total = Convert.ToDouble(item["SsjeQz"].ToString());
                        }
                        if (item["SsjeLjzjtxe"] != null && !string.IsNullOrEmpty(item["SsjeLjzjtxe"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.CumulativeTaxAmount = Convert.ToDouble(item["SsjeLjzjtxe"].ToString());
                        }
                        if (item["Nstzje"] != null && !string.IsNullOrEmpty(item["Nstzje"].ToString()))
                        {
                            zczjtxqkjnstzmxbGridlbVO.TaxAdjustment = Convert.ToDouble(item["Nstzje"].ToString());
                        }
                        outjz.Add(zczjtxqkjnstzmxbGridlbVO);
                    }

                }
                A105080.zczjtxqkjnstzMxbGridlb = outjz.ToArray();
                A105080Ywbdvo.zczjtxqkjnstzMxbGrid = A105080;
            }
            qysdsczzsHzywbwVO.A105080 = A105080Ywbdvo;


            dr = dtsbbd.Select("bdbh='A105090' and tb='1'");
            if (dr.Length != 0)
            {
                A105090YwbdZcsssqkcjnstzMxbGrid A105090 = new A105090YwbdZcsssqkcjnstzMxbGrid();
                List<AssetLossDeductionAdjustmentRow> outjz = new List<AssetLossDeductionAdjustmentRow>();
                System.Data.DataSet ds1 = new BLL.ZcsssqkcNstzmxb().GetList("");
                foreach (DataRow rw in ds1.Tables[0].Rows)
                {
                    AssetLossDeductionAdjustmentRow A105090VO = new AssetLossDeductionAdjustmentRow();
                    // hc is required on every row. It is converted without a blank check, and a
                    // DBNull value throws InvalidCastException. The same holds for A105100 and
                    // A105120 below.
                    A105090VO.RowNo = Convert.ToInt64(rw["hc"]);
                    if (rw["ewbhgjz"] != null && !string.IsNullOrEmpty(rw["ewbhgjz"].ToString()))
                    {
                        A105090VO.RowKeyword = rw["ewbhgjz"].ToString();
                    }

                    if (rw["xm"] != null && !string.IsNullOrEmpty(rw["xm"].ToString()))
                    {
                        A105090VO.RowName = rw["xm"].ToString();
                    }
                    if (rw["zzje"] != null && !string.IsNullOrEmpty(rw["zzje"].ToString()))
                    {
                        A105090VO.BookAmount = Convert.ToDouble(rw["zzje"].ToString());
                    }
                    if (rw["zcczsr"] != null && !string.IsNullOrEmpty(rw["zcczsr"].ToString()))
                    {
                        A105090VO.AssetDisposalIncome = Convert.ToDouble(rw["zcczsr"].ToString());
                    }
                    if (rw["pcsr"] != null && !string.IsNullOrEmpty(rw["pcsr"].ToString()))
                    {
                        A105090VO.CompensationIncome = Convert.ToDouble(rw["pcsr"].ToString());
                    }
                    if (rw["zcsjjc"] != null && !string.IsNullOrEmpty(rw["zcsjjc"].ToString()))
                    {
                        A105090VO.AssetTaxBasisDifference = Convert.ToDouble(rw["zcsjjc"].ToString());
                    }
                    if (rw["ssje"] != null && !string.IsNullOrEmpty(rw["ssje"].ToString()))
                    {
                        A105090VO.TaxAmount = Convert.ToDouble(rw["ssje"].ToString());
                    }
                    // The guard tests the column "Nstzje" but reads "nstzje". DataRow column
                    // lookup ignores case, so both refer to the same column.
                    if (rw["Nstzje"] != null && !string.IsNullOrEmpty(rw["Nstzje"].ToString()))
                    {
                        A105090VO.TaxAdjustment = Convert.ToDouble(rw["nstzje"].ToString());
                    }
                    outjz.Add(A105090VO);
                }
                // The grid holds every row of the table, in table order, with no filtering.
                A105090.zcsssqkcjnstzMxbGridlb = outjz.ToArray();
                A105090Ywbdvo.zcsssqkcjnstzMxbGrid = A105090;
            }
            qysdsczzsHzywbwVO.A105090 = A105090Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105100' and tb='1'");
            if (dr.Length != 0)
            {
                A105100YwbdQyzcnstzMxbGrid A105100 = new A105100YwbdQyzcnstzMxbGrid();
                List<AssetTaxAdjustmentGridRow> outjz = new List<AssetTaxAdjustmentGridRow>();
                System.Data.DataSet ds1 = new BLL.QyczNstzmxb().GetList("");
                foreach (DataRow rw in ds1.Tables[0].Rows)
                {
                    AssetTaxAdjustmentGridRow A105100VO = new AssetTaxAdjustmentGridRow();
                    A105100VO.RowNo = Convert.ToInt64(rw["hc"]);
                    if (rw["xm"] != null && !string.IsNullOrEmpty(rw["xm"].ToString()))
                    {
                        A105100VO.RowName = rw["xm"].ToString();
                    }
                    if (rw["ewbhgjz"] != null && !string.IsNullOrEmpty(rw["ewbhgjz"].ToString()))
                    {
                        A105100VO.RowKeyword = rw["ewbhgjz"].ToString();
                    }
                    // This schedule splits each amount into a general part and a special part,
                    // from the yb and ts columns, plus one overall adjustment. Each cell is copied
                    // only when it is not blank.
                    if (rw["ybzzje"] != null && !string.IsNullOrEmpty(rw["ybzzje"].ToString()))
                    {
                        A105100VO.GeneralBookAmount = Convert.ToDouble(rw["ybzzje"].ToString());
                    }
                    if (rw["ybssje"] != null && !string.IsNullOrEmpty(rw["ybssje"].ToString()))
                    {
                        A105100VO.GeneralTaxAmount = Convert.ToDouble(rw["ybssje"].ToString());
                    }
                    if (rw["ybnstzje"] != null && !string.IsNullOrEmpty(rw["ybnstzje"].ToString()))
                    {
                        A105100VO.GeneralTaxAdjustment = Convert.ToDouble(rw["ybnstzje"].ToString());
                    }
                    if (rw["tszzje"] != null && !string.IsNullOrEmpty(rw["tszzje"].ToString()))
                    {
                        A105100VO.SpecialBookAmount = Convert.ToDouble(rw["tszzje"].ToString());
                    }
                    if (rw["tsssje"] != null && !string.IsNullOrEmpty(rw["tsssje"].ToString()))
                    {
                        A105100VO.SpecialTaxAmount = Convert.ToDouble(rw["tsssje"].ToString());
                    }
                    if (rw["tsnstzje"] != null && !string.IsNullOrEmpty(rw["tsnstzje"].ToString()))
                    {
                        A105100VO.SpecialTaxAdjustment = Convert.ToDouble(rw["tsnstzje"].ToString());
                    }
                    if (rw["nstzje"] != null && !string.IsNullOrEmpty(rw["nstzje"].ToString()))
                    {
                        A105100VO.TaxAdjustment = Convert.ToDouble(rw["nstzje"].ToString());
                    }
                    outjz.Add(A105100VO);
                }
                A105100.qyzcnstzMxbGridlb = outjz.ToArray();
                A105100Ywbdvo.qyzcnstzMxbGrid = A105100;
            }
            qysdsczzsHzywbwVO.A105100 = A105100Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105110' and tb='1'");
            if (dr.Length != 0)
            {
                CurrentPeriodAssetAdjustmentVO zcxbqnstzmxbVO = new CurrentPeriodAssetAdjustmentVO();
                // A105110 is a form schedule filled from the tax items under the name
                // zcxbqnstzmxbVO.
                WRI_SBBVO(listtaxitem, zcxbqnstzmxbVO, "zcxbqnstzmxbVO");
                A105110Ywbdvo.zcxbqnstzMxbForm = zcxbqnstzmxbVO;
            }
            qysdsczzsHzywbwVO.A105110 = A105110Ywbdvo;

            dr = dtsbbd.Select("bdbh='A105120' and tb='1'");
            if (type == "2" && dr.Length != 0)
            {
                A105120YwbdTshyzbjnstzMxbGrid A105120 = new A105120YwbdTshyzbjnstzMxbGrid();
                List<SpecialIndustryReserveAdjustmentRow> outjz = new List<SpecialIndustryReserveAdjustmentRow>();
                // Only type "2" companies reach this table. Its rows are read the same way as
                // A105090's, without filtering.
                System.Data.DataSet ds1 = new BLL.TshyzbjNstzmxb().GetList("");
                foreach (DataRow rw in ds1.Tables[0].Rows)
                {
                    SpecialIndustryReserveAdjustmentRow A105120VO = new SpecialIndustryReserveAdjustmentRow();
                    A105120VO.RowNo = Convert.ToInt64(rw["hc"]);
                    if (rw["xm"] != null && !string.IsNullOrEmpty(rw["xm"].ToString()))
                    {
                        A105120VO.RowName = rw["xm"].ToString();
                    }
                    if (rw["ewbhgjz"] != null && !string.IsNullOrEmpty(rw["ewbhgjz"].ToString()))
                    {
                        A105120VO.RowKeyword = rw["ewbhgjz"].ToString();
                    }
                    if (rw["zzje"] != null && !string.IsNullOrEmpty(rw["zzje"].ToString()))
                    {
                        A105120VO.BookAmount = Convert.ToDouble(rw["zzje"].ToString());
                    }
                    if (rw["ssje"] != null && !string.IsNullOrEmpty(rw["ssje"].ToString()))
                    {
                        A105120VO.TaxAmount = Convert.ToDouble(rw["ssje"].ToString());
                    }
                    if (rw["nstzje"] != null && !string.IsNullOrEmpty(rw["nstzje"].ToString()))
                    {
                        A105120VO.TaxAdjustment = Convert.ToDouble(rw["nstzje"].ToString());
                    }
                    outjz.Add(A105120VO);
                }
                A105120.tshyzbjnstzMxbGridlb = outjz.ToArray();
                A105120Ywbdvo.tshyzbjnstzMxbGrid = A105120;
            }
            qysdsczzsHzywbwVO.A105120 = A105120Ywbdvo;

            dr = dtsbbd.Select("bdbh='A106000' and tb='1'");
            if (dr.Length != 0)
            {
                CorpTaxCreditScheduleVO qysdsmbksmxsbbFormVO = new CorpTaxCreditScheduleVO();
                // The amounts this loads into the five prior-year credit blocks are what the
                // initMbkstzLen check below reads.
                WRI_SBBVO(listtaxitem, qysdsmbksmxsbbFormVO, "qysdsmbksmxsbbForm");
                A106000Ywbdvo.qysdsmbksmxsbbForm = qysdsmbksmxsbbFormVO;
            }
            qysdsczzsHzywbwVO.TaxCredit = A106000Ywbdvo;
            // This block only runs when the A106000 schedule was filled, because the form is
            // otherwise null.
            if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm != null)
            {
                // The first block with a positive value decides the count, checked from Block2
                // down to Block6. Example: Block2 = 0 and Block3 = 120 gives "4". If no block is
                // positive, the "0" set at the start stays.
                if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm.CurrentYearActualPriorCreditTaxBlock2 > 0)
                {
                    sb287NbbbcqtxxVO.initMbkstzLen = "5";
                }
                else if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm.CurrentYearActualPriorCreditTaxBlock3 > 0)
                {
                    sb287NbbbcqtxxVO.initMbkstzLen = "4";
                }
                else if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm.CurrentYearActualPriorCreditTaxBlock4 > 0)
                {
                    sb287NbbbcqtxxVO.initMbkstzLen = "3";
                }
                else if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm.CurrentYearActualPriorCreditTaxBlock5 > 0)
                {
                    sb287NbbbcqtxxVO.initMbkstzLen = "2";
                }
                else if (qysdsczzsHzywbwVO.TaxCredit.qysdsmbksmxsbbForm.CurrentYearActualPriorCreditTaxBlock6 > 0)
                {
                    sb287NbbbcqtxxVO.initMbkstzLen = "1";
                }
            }

            dr = dtsbbd.Select("bdbh='A107010' and tb='1'");
            if (dr.Length != 0)
            {
                ExemptIncomeDetailForm msjjsrjjjkcyhmxFormVO = new ExemptIncomeDetailForm();
                WRI_SBBVO(listtaxitem, msjjsrjjjkcyhmxFormVO, "msjjsrjjjkcyhmxbVO");
                A107010Ywbdvo.msjjsrjjjkcyhmxForm = msjjsrjjjkcyhmxFormVO;
            }
            qysdsczzsHzywbwVO.A107010 = A107010Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107011' and tb='1'");
            if (dr.Length != 0)
            {
                A107011YwbdFhtjdjmqyzjdgxmxGrid A107011 = new A107011YwbdFhtjdjmqyzjdgxmxGrid();
                List<Entity.FHGxhlmxb> fhgxhlmxbList = new BLL.FHGxhlmxb().GetListArray();
                List<EquityInvestmentDetailRow> fhtjdjmqyzjdgxmxGridlbVOList = new List<EquityInvestmentDetailRow>();
                foreach (Entity.FHGxhlmxb item in fhgxhlmxbList)
                {
                    EquityInvestmentDetailRow fhtjdjmqyzjdgxmxGridlbVO = new EquityInvestmentDetailRow();
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeEnterprise = item.Btzqy1;
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeCreditCode = item.Btznsrshb;
                    fhtjdjmqyzjdgxmxGridlbVO.InvestmentNature = item.Tzxz2;
                    fhtjdjmqyzjdgxmxGridlbVO.InvestmentCost = Convert.ToDouble(item.Tzcb3);
                    fhtjdjmqyzjdgxmxGridlbVO.InvestmentRatio = Convert.ToDouble(item.Tzbl4);
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeProfitDistributionDate = item.Btz5;
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeProfitRecognizedBalance = Convert.ToDouble(item.Btz6);
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeOpeningRecognizedAssets = Convert.ToDouble(item.Btq7);
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeAccumulatedUndistributedProfit = Convert.ToDouble(item.Btq8);
                    fhtjdjmqyzjdgxmxGridlbVO.InvesteeRecognizedTaxable = Convert.ToDouble(item.Btq9);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentRecognizedAssets = Convert.ToDouble(item.Ch10);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentCalcRatio = Convert.ToDouble(item.Ch11);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentCostAdjustment = Convert.ToDouble(item.Ch12);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentInitialGain = Convert.ToDouble(item.Ch13);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentAccumulatedUndistributed = Convert.ToDouble(item.Ch14);
                    fhtjdjmqyzjdgxmxGridlbVO.DirectInvestmentRecognizedTaxable = Convert.ToDouble(item.Ch15);
                    fhtjdjmqyzjdgxmxGridlbVO.Total = Convert.ToDouble(item.Ch16);
                    fhtjdjmqyzjdgxmxGridlbVOList.Add(fhtjdjmqyzjdgxmxGridlbVO);
                }
                A107011.fhtjdjmqyzjdgxmxGridlb = fhtjdjmqyzjdgxmxGridlbVOList.ToArray();
                A107011Ywbdvo.fhtjdjmqyzjdgxmxGrid = A107011;
                // The three totals are not summed from the grid rows. They come from the company
                // profile values v30114, v30124 and v30134, so the rows and the totals are filled
                // independently.
                StockInvestmentTotalForm gptzhjFormVO = new StockInvestmentTotalForm();
                gptzhjFormVO.QualifiedHoldingTotal = Convert.ToDouble(companyinfomationvo.v30114);
                gptzhjFormVO.SpecialHoldingTotal = Convert.ToDouble(companyinfomationvo.v30124);
                gptzhjFormVO.TotalAmount = Convert.ToDouble(companyinfomationvo.v30134);
                A107011Ywbdvo.gptzhjForm = gptzhjFormVO;
            }
            qysdsczzsHzywbwVO.A107011 = A107011Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107012' and tb='1'");
            if (dr.Length != 0)
            {
                A107012YwbdYffyjjkcyhmxbGrid A107012 = new A107012YwbdYffyjjkcyhmxbGrid();
                // This table serves two purposes. Rows with an ewhxh become grid lines, and the
                // rows with id 1, 2 and 3 supply the three info-form fields further down.
                System.Data.DataSet ds1 = new BLL.YffyjjkcYhmxb().GetList("");
                List<DeferredExpenseGridItem> list = new List<DeferredExpenseGridItem>();
                RdDeductionInfoForm gyffyjjkcyhjbxxform = new RdDeductionInfoForm();
                DataRow[] dr1;
                foreach (DataRow r in ds1.Tables[0].Rows)
                {
                    // Rows with an empty ewhxh are skipped entirely. They do not become grid rows,
                    // but the Select calls below can still read them by id.
                    if (r["ewhxh"] != null && !string.IsNullOrEmpty(r["ewhxh"].ToString()))
                    {
                        DeferredExpenseGridItem vo = new DeferredExpenseGridItem();
                        // The source columns ewhxh and ewhgjz land in properties spelled ewbhxh
                        // and ewbhgjz. A rename on either side must keep this pairing.
                        vo.ewbhxh = Convert.ToInt64(r["ewhxh"]);
                        vo.ewbhxhSpecified = true;
                        if (r["key"] != null && !string.IsNullOrEmpty(r["key"].ToString()))
                        {
                            int n = r["key"].ToString().Trim().IndexOf("（");
                            // A "（" at index 0 gives n = 0. That falls to the else branch, which
                            // keeps the whole trimmed key.
                            if (n > 0)
                            {
                                // The name is taken from between the first character and the
                                // full-width "（", so the first character is skipped. Example:
                                // "1研发活动（说明）" has n = 3 and yields "研发".
                                vo.ewbhmc = r["key"].ToString().Trim().Substring(1, n - 1);
                                // When the name is longer than 16 characters, 16 characters are
                                // taken starting from index 1. The length test guarantees at least
                                // 17 characters, so Substring(1, 16) stays in range.
                                if (vo.ewbhmc.Length > 16)
                                {
                                    vo.ewbhmc = vo.ewbhmc.Substring(1, 16);
                                }
                            }
                            else
                            {
                                // Worked case for a key with no "（": a 20-character key keeps
                                // characters 2 through 17, through Substring(1, 16). A key of 16
                                // characters or fewer is kept whole, first character included.
                                vo.ewbhmc = r["key"].ToString().Trim();
                                if (vo.ewbhmc.Length > 16)
                                {
                                    vo.ewbhmc = vo.ewbhmc.Substring(1, 16);
                                }
                            }
                        }

                        if (r["ewhgjz"] != null && !string.IsNullOrEmpty(r["ewhgjz"].ToString()))
                        {
                            vo.ewbhgjz = r["ewhgjz"].ToString();
                        }

                        if (r["values"] != null && !string.IsNullOrEmpty(r["values"].ToString()))
                        {
                            // The amount is written only with its Specified flag, so a blank
                            // values cell leaves the element out of the output.
                            vo.yfhdfyje = Convert.ToDouble(r["values"].ToString());
                            vo.yfhdfyjeSpecified = true;
                        }
                        list.Add(vo);
                    }
                }
                // Grid rows keep table order. Rows skipped for a blank ewhxh leave no gap in the
                // array.
                A107012.yffyjjkcyhmxbGridlb = list.ToArray();
                A107012Ywbdvo.yffyjjkcyhmxbGrid = A107012;

                // Rows with id 1, 2 and 3 must exist. dr1[0] throws IndexOutOfRangeException when
                // Select finds no row.
                dr1 = ds1.Tables[0].Select("id ='1'");
                // Only these two exact texts set EnterpriseType. Any other value leaves it unset.
                if (dr1[0]["values"] != null && !string.IsNullOrEmpty(dr1[0]["values"].ToString()) && (dr1[0]["values"].ToString() == "一般企业"))
                {
                    gyffyjjkcyhjbxxform.EnterpriseType = "1";
                }
                else if (dr1[0]["values"] != null && !string.IsNullOrEmpty(dr1[0]["values"].ToString()) && (dr1[0]["values"].ToString() == "科技型中小企业"))
                {
                    gyffyjjkcyhjbxxform.EnterpriseType = "2";
                }
                dr1 = ds1.Tables[0].Select("id ='2'");
                if (dr1[0]["values"] != null && !string.IsNullOrEmpty(dr1[0]["values"].ToString()))
                {
                    // The accounting enterprise registration number is copied as text. A blank
                    // cell leaves it unset.
                    gyffyjjkcyhjbxxform.AccountingEnterpriseRegNo = dr1[0]["values"].ToString();
                }
                dr1 = ds1.Tables[0].Select("id ='3'");
                if (dr1[0]["values"] != null && !string.IsNullOrEmpty(dr1[0]["values"].ToString()))
                {
                    // Convert.ToInt64 requires a whole-number value here. Text such as "2.5"
                    // throws a FormatException.
                    gyffyjjkcyhjbxxform.CurrentYearRdProjectCount = Convert.ToInt64(dr1[0]["values"]);
                    gyffyjjkcyhjbxxform.CurrentYearRdProjectCountSpecified = true;
                }
                // The info form is attached even when none of its three fields was set.
                A107012Ywbdvo.yffyjjkcyhjbxxForm = gyffyjjkcyhjbxxform;
            }
            qysdsczzsHzywbwVO.A107012 = A107012Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107020' and tb='1'");
            if (dr.Length != 0)
            {
                // All seven project groups and the totals row come from this one table, each
                // selected by its equclcode values.
                System.Data.DataSet ds1 = new BLL.Sdjmyhmxb().GetList("");
                A107020YwbdNlmfyxmGrid A107020 = new A107020YwbdNlmfyxmGrid();
                List<ProjectGridItemVO> list = new List<ProjectGridItemVO>();
                // Each of the seven project grids selects two equclcode values. The first digit
                // picks the group, and 800 is the totals row.
                var projectRows = ds1.Tables[0].Select(" equclcode = '100100' or equclcode='1002' ");
                // Rows are taken in the order Select returns them. Rows carrying either code of
                // the pair end up mixed in one list.
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    // Every row in a group gets the same fixed label and grid key. Only the data
                    // columns differ between rows.
                    sydvo.ewbhmc = "一、农、林、牧、渔业项目";
                    sydvo.ewbhgjz = "nlmfyxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        // The relief item text is trimmed and turned into a code by Dm_SDJMYHSXMC
                        // before it is stored.
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    // Only these two exact texts set yhfs. Any other text leaves it unset.
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        // Source columns differ from the target names: xmse goes to xmsr,
                        // xmsdemsxm to msxmsde and xmsdejbxm to jbxmsde. Each is converted only
                        // when its cell is not blank.
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    // Rows without a project name and subtotal rows marked "小计" are left out. Only
                    // named projects go into the grid.
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list.Add(sydvo);
                    }
                }
                // The array is attached even when no named project matched, which gives an empty
                // grid.
                A107020.xmGridlb = list.ToArray();
                A107020Ywbdvo.nlmfyxmGrid = A107020;
                // The second through seventh groups repeat the first group's mapping. Only the
                // equclcode pair, the fixed label and the grid key change, and each group is
                // attached to its own property of the A107020 block.
                A107020YwbdGjzdfzggjcssxmGrid A1070202 = new A107020YwbdGjzdfzggjcssxmGrid();
                List<ProjectGridItemVO> list2 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '200100' or equclcode='2002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "二、国家重点扶持的公共基础设施项目";
                    sydvo.ewbhgjz = "gjzdfzggjcssxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list2.Add(sydvo);
                    }
                }
                A1070202.xmGridlb = list2.ToArray();
                A107020Ywbdvo.gjzdfzggjcssxmGrid = A1070202;
                A107020YwbdHjbhjnjsxmGrid A1070203 = new A107020YwbdHjbhjnjsxmGrid();
                List<ProjectGridItemVO> list3 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '300100' or equclcode='3002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "三、符合条件的环境保护、节能节水项目";
                    sydvo.ewbhgjz = "hjbhjnjsxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list3.Add(sydvo);
                    }
                }
                A1070203.xmGridlb = list3.ToArray();
                A107020Ywbdvo.hjbhjnjsxmGrid = A1070203;
                A107020YwbdJszrxmGrid A1070204 = new A107020YwbdJszrxmGrid();
                List<ProjectGridItemVO> list4 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '400100' or equclcode='4002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "四、符合条件的技术转让项目";
                    sydvo.ewbhgjz = "jszrxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    else
                    {
                        // Only this group sets sdjmyhsxDm to an empty string for a blank cell. The
                        // other groups leave it null. By default XmlSerializer writes an empty
                        // string as an empty element and omits a null string, so a blank cell is
                        // output differently in this group.
                        sydvo.sdjmyhsxDm = "";
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list4.Add(sydvo);
                    }
                }
                A1070204.xmGridlb = list4.ToArray();
                A107020Ywbdvo.jszrxmGrid = A1070204;
                A107020YwbdSsqjjzfzxmGrid A1070205 = new A107020YwbdSsqjjzfzxmGrid();
                List<ProjectGridItemVO> list5 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '500100' or equclcode='5002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "五、实施清洁机制发展项目";
                    sydvo.ewbhgjz = "ssqjjzfzxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list5.Add(sydvo);
                    }
                }
                A1070205.xmGridlb = list5.ToArray();
                A107020Ywbdvo.ssqjjzfzxmGrid = A1070205;
                A107020YwbdNyglxmGrid A1070206 = new A107020YwbdNyglxmGrid();
                List<ProjectGridItemVO> list6 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '600100' or equclcode='6002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "六、符合条件的节能服务公司实施合同能源管理项目";
                    sydvo.ewbhgjz = "nyglxmGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list6.Add(sydvo);
                    }
                }
                A1070206.xmGridlb = list6.ToArray();
                A107020Ywbdvo.nyglxmGrid = A1070206;
                A107020YwbdQtGrid A1070207 = new A107020YwbdQtGrid();
                List<ProjectGridItemVO> list7 = new List<ProjectGridItemVO>();
                projectRows = ds1.Tables[0].Select(" equclcode = '700100' or equclcode='7002' ");
                foreach (DataRow r in projectRows)
                {
                    ProjectGridItemVO sydvo = new ProjectGridItemVO();
                    sydvo.ewbhmc = "七、其他";
                    sydvo.ewbhgjz = "qtGrid";
                    if (r["xmmc"] != null && !string.IsNullOrEmpty(r["xmmc"].ToString()))
                    {
                        sydvo.xmmc = r["xmmc"].ToString();
                    }
                    if (r["yhsxmc"] != null && !string.IsNullOrEmpty(r["yhsxmc"].ToString()))
                    {
                        sydvo.sdjmyhsxDm = Dm_SDJMYHSXMC(r["yhsxmc"].ToString().Trim());
                    }
                    if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "免税"))
                    {
                        sydvo.yhfs = "0";
                    }
                    else if (r["yhfs"] != null && !string.IsNullOrEmpty(r["yhfs"].ToString()) && (r["yhfs"].ToString() == "减半征收"))
                    {
                        sydvo.yhfs = "1";
                    }
                    if (r["xmse"] != null && !string.IsNullOrEmpty(r["xmse"].ToString()))
                    {
                        sydvo.xmsr = Convert.ToDouble(r["xmse"]);
                    }
                    if (r["xmcb"] != null && !string.IsNullOrEmpty(r["xmcb"].ToString()))
                    {
                        sydvo.xmcb = Convert.ToDouble(r["xmcb"]);
                    }
                    if (r["xgsf"] != null && !string.IsNullOrEmpty(r["xgsf"].ToString()))
                    {
                        sydvo.xgsf = Convert.ToDouble(r["xgsf"]);
                    }
                    if (r["yftqjfy"] != null && !string.IsNullOrEmpty(r["yftqjfy"].ToString()))
                    {
                        sydvo.yftqjfy = Convert.ToDouble(r["yftqjfy"]);
                    }
                    if (r["nstze"] != null && !string.IsNullOrEmpty(r["nstze"].ToString()))
                    {
                        sydvo.nstze = Convert.ToDouble(r["nstze"]);
                    }
                    if (r["xmsdemsxm"] != null && !string.IsNullOrEmpty(r["xmsdemsxm"].ToString()))
                    {
                        sydvo.msxmsde = Convert.ToDouble(r["xmsdemsxm"]);
                    }
                    if (r["xmsdejbxm"] != null && !string.IsNullOrEmpty(r["xmsdejbxm"].ToString()))
                    {
                        sydvo.jbxmsde = Convert.ToDouble(r["xmsdejbxm"]);
                    }
                    if (r["jmsde"] != null && !string.IsNullOrEmpty(r["jmsde"].ToString()))
                    {
                        sydvo.jmsde = Convert.ToDouble(r["jmsde"]);
                    }
                    if (sydvo.xmmc != null && !string.IsNullOrEmpty(sydvo.xmmc) && sydvo.xmmc != "小计")
                    {
                        list7.Add(sydvo);
                    }
                }
                A1070207.xmGridlb = list7.ToArray();
                A107020Ywbdvo.qtGrid = A1070207;
                TaxReliefTotalsForm SDJMYHMXBHJFROM = new TaxReliefTotalsForm();
                // Only the first row with equclcode 800 is read, even if there are more.
                var dh = ds1.Tables[0].Select(" equclcode = '800'");
                // If there is no totals row, the totals form is still attached with its default
                // values.
                if (dh.Length != 0)
                {
                    // The totals are read without blank checks, so every one of these eight cells
                    // must hold a number. A DBNull value throws InvalidCastException.
                    SDJMYHMXBHJFROM.xmsrhj = Convert.ToDouble(dh[0]["xmse"]);
                    SDJMYHMXBHJFROM.xmcbhj = Convert.ToDouble(dh[0]["xmcb"]);
                    SDJMYHMXBHJFROM.xgsfhj = Convert.ToDouble(dh[0]["xgsf"]);
                    SDJMYHMXBHJFROM.yftqjfyhj = Convert.ToDouble(dh[0]["yftqjfy"]);
                    SDJMYHMXBHJFROM.nstzehj = Convert.ToDouble(dh[0]["nstze"]);
                    SDJMYHMXBHJFROM.msxmhj = Convert.ToDouble(dh[0]["xmsdemsxm"]);
                    SDJMYHMXBHJFROM.jbxmhj = Convert.ToDouble(dh[0]["xmsdejbxm"]);
                    SDJMYHMXBHJFROM.jmsdehj = Convert.ToDouble(dh[0]["jmsde"]);
                }
                // The totals form is attached whether or not a totals row was found.
                A107020Ywbdvo.sdjmyhmxbhjForm = SDJMYHMXBHJFROM;
            }
            qysdsczzsHzywbwVO.A107020 = A107020Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107030' and tb='1'");
            if (dr.Length != 0)
            {
                dkynssdemxbFormVO dkynssdemxbFormVO = new dkynssdemxbFormVO();
                WRI_SBBVO(listtaxitem, dkynssdemxbFormVO, "dkynssdemxbVONew");
                A107030Ywbdvo.dkynssdemxbForm = dkynssdemxbFormVO;
            }
            qysdsczzsHzywbwVO.A107030 = A107030Ywbdvo;


            dr = dtsbbd.Select("bdbh='A107040' and tb='1'");
            if (dr.Length != 0)
            {
                TaxExemptionDetailForm jmsdsyhmxbFormVO = new TaxExemptionDetailForm();
                WRI_SBBVO(listtaxitem, jmsdsyhmxbFormVO, "jmsdsyhmxbVONew");

                // Setting each *Specified flag to false stops XmlSerializer from writing the
                // matching element, whatever WRI_SBBVO loaded into it.
                jmsdsyhmxbFormVO.tqxqgxjsqySpecified = false;
                jmsdsyhmxbFormVO.szncxysSpecified = false;
                jmsdsyhmxbFormVO.ncxylsdqmzsdsSpecified = false;
                jmsdsyhmxbFormVO.ncxylddqmzsdsSpecified = false;
                jmsdsyhmxbFormVO.xkxyldbwmdjcdlqySpecified = false;
                jmsdsyhmxbFormVO.jcdljaslzsqysdsSpecified = false;
                jmsdsyhmxbFormVO.tzejcdljaslzsqysdsSpecified = false;
                jmsdsyhmxbFormVO.jcdldqjmqysdsSpecified = false;
                jmsdsyhmxbFormVO.tzejcdldqjmqysdsSpecified = false;
                jmsdsyhmxbFormVO.jcdlfzcsqySpecified = false;
                jmsdsyhmxbFormVO.xbdqglcyqySpecified = false;
                jmsdsyhmxbFormVO.xdfwhzqqySpecified = false;
                jmsdsyhmxbFormVO.xsgdqyhqySpecified = false;
                // qt1 is forced to an empty string after the load, so whatever WRI_SBBVO put there
                // is discarded.
                jmsdsyhmxbFormVO.qt1 = "";

                // These relief fields come from the company profile, not the tax item table. They
                // must be set after WRI_SBBVO so they are not overwritten.
                jmsdsyhmxbFormVO.jzmzlx = companyinfomationvo.v30110;
                jmsdsyhmxbFormVO.jzfd = Convert.ToDouble(companyinfomationvo.v30144);
                // Without this flag the serializer would leave out jzfd even though it has a
                // value.
                jmsdsyhmxbFormVO.jzfdSpecified = true;


                A107040Ywbdvo.jmsdsyhmxbForm = jmsdsyhmxbFormVO;
            }
            qysdsczzsHzywbwVO.A107040 = A107040Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107041' and tb='1'");
            if (dr.Length != 0)
            {
                Form107041Grid A107041 = new Form107041Grid();
                // This schedule reads one table in two ways. A range of hc rows builds the expense
                // grid, and single hc lookups then fill the main form.
                System.Data.DataSet ds1 = new BLL.GxjsqyYhmxb().GetList("");
                List<HighTechEnterpriseExpenseGridItem> list = new List<HighTechEnterpriseExpenseGridItem>();
                HighTechEnterpriseIncomeFormVO gxjsqyyhmxzbForm = new HighTechEnterpriseIncomeFormVO();
                DataRow[] dr1;
                foreach (DataRow r in ds1.Tables[0].Rows)
                {
                    // Only rows with hc from 15 up to, but not including, 30 become expense grid
                    // rows. Rows below 15 and rows 30 and above are read individually below as
                    // main-form values.
                    if(Convert.ToInt64(r["hc"])>=15 && Convert.ToInt64(r["hc"])<30)
                    {
                    HighTechEnterpriseExpenseGridItem vo = new HighTechEnterpriseExpenseGridItem();
                    // The row number written to the grid is the hc value itself, so rows 15 to 29
                    // keep their own numbers.
                    vo.ewbhxh = Convert.ToInt64(r["hc"]);
                    if (r["xname"] != null && !string.IsNullOrEmpty(r["xname"].ToString()))
                    {
                        vo.ewbhmc = r["xname"].ToString();
                    }
                    if (r["ewbhgjz"] != null && !string.IsNullOrEmpty(r["ewbhgjz"].ToString()))
                    {
                        vo.ewbhgjz = r["ewbhgjz"].ToString();
                    }
                    if (r["bnd"] != null && !string.IsNullOrEmpty(r["bnd"].ToString()))
                    {
                        // Columns bnd, qynd, qend and xvalue fill kffybnd, kffyqynd, kffyqend and
                        // kffyhj. Each is copied only when its cell is not blank.
                        vo.kffybnd = Convert.ToDouble(r["bnd"].ToString());
                    }
                    if (r["qynd"] != null && !string.IsNullOrEmpty(r["qynd"].ToString()))
                    {
                        vo.kffyqynd = Convert.ToDouble(r["qynd"].ToString());
                    }
                    if (r["qend"] != null && !string.IsNullOrEmpty(r["qend"].ToString()))
                    {
                        vo.kffyqend = Convert.ToDouble(r["qend"].ToString());
                    }
                    if (r["xvalue"] != null && !string.IsNullOrEmpty(r["xvalue"].ToString()))
                    {
                        vo.kffyhj = Convert.ToDouble(r["xvalue"].ToString());
                    }
                    list.Add(vo);
                    }
                }
                A107041.gxjsqyyhmxfyGridlb = list.ToArray();
                // The grid is stored on the block before the main-form lookups run. A missing hc
                // row below throws only after this assignment.
                A107041Ywbdvo.DetailGrid = A107041;

                // Each hc lookup below indexes dr1[0] without a length check. The row for every
                // listed hc must exist, or the export throws.
                dr1 = ds1.Tables[0].Select(" hc='1'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.gxjsqyzsbh = dr1[0]["xvalue"].ToString();
                }
                // hc is matched as text, so "1.1" and "1" are different rows.
                dr1 = ds1.Tables[0].Select(" hc='1.1'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.gxjsqyzsqdsj = dr1[0]["xvalue"].ToString();
                }
                dr1 = ds1.Tables[0].Select(" hc='2.1'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    // The three product/service field values go through Dm_Ly to become codes.
                    gxjsqyyhmxzbForm.cpsygdfw = Dm_Ly(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='2.2'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.cpsygdfw2 = Dm_Ly(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='2.3'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.cpsygdfw3 = Dm_Ly(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='4'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bngxjscpsr = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='5'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.qzcpfwsr = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='6'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.jsxsr = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='7'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bnqyzsr = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='10'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bngxjscpsrzqyzsrbl = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='11'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bnkjrys = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='12'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bnzgzs = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='13'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bnkjryzqydnzgsbl = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                // Rows 8 and 9 are read after row 13. Each lookup stands alone, so this order only
                // decides which missing row raises the exception first.
                dr1 = ds1.Tables[0].Select(" hc='8'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.qzsrze = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='9'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.bzssr = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='30'");
                // Rows 30 to 32 lie outside the grid range used above, and they fill three more
                // main-form amounts.
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.yffyzzebl = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='31'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.gjxyzdfcdgxjsqyjzqysds = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }
                dr1 = ds1.Tables[0].Select(" hc='32'");
                if (dr1[0]["xvalue"] != null && !string.IsNullOrEmpty(dr1[0]["xvalue"].ToString()))
                {
                    gxjsqyyhmxzbForm.jjtqhpdxqxsldgxjsqydqjmse = Convert.ToDouble(dr1[0]["xvalue"].ToString());
                }


                // The main form is attached only after all of its lookups have succeeded.
                A107041Ywbdvo.MainForm = gxjsqyyhmxzbForm;


            }
            qysdsczzsHzywbwVO.A107041 = A107041Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107042' and tb='1'");
            if (dr.Length != 0)
            {
                EmploymentReliefFormVO rjjcdlqyyhqkjmxbFormVO = new EmploymentReliefFormVO();
                // This table's value column is named xvalues, while the high-tech table uses
                // xvalue.
                System.Data.DataSet ds1 = new BLL.Rjjcdlqyyhmxb().GetList("");
                System.Data.DataTable dt = ds1.Tables[0];
                // Unlike the high-tech schedule, every lookup in this schedule checks Length
                // first, so a missing hc row just leaves that field unset.
                DataRow[] dr1 = dt.Select(" hc='11'");
                if (dr1.Length != 0)
                {
                    // Values are converted without a blank check. A row that exists with an empty
                    // value throws InvalidCastException, and only a missing row is tolerated.
                    rjjcdlqyyhqkjmxbFormVO.qybnypjzgzrs = Convert.ToDouble(dr1[0]["xvalues"]);
                }

                dr1 = dt.Select(" hc='12'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.qdldhtgxdzyszgrs = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='13'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.yjkfryrs = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='14'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.qdldhtdzyszpjzgbl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='15'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.yfryzpjzgbl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='20'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.qysrze = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='21'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.fhtjxssr = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='22'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.fhtjsrzzsrbl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='23'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.zjsjkfsr = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='24'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.zjsjkfsrzbl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='26'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.xzbalysr = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='27'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.lyxssrzfhtjsrbl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='32'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.jmsje = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                //企业类型
                dr1 = dt.Select(" hc='1'");
                // The hc 1 row is looked up three separate times, for three groups of fields. Each
                // lookup checks only that the row exists.
                if (dr1.Length != 0)
                {
                    if (dr1[0]["xm"] != null && !string.IsNullOrEmpty(dr1[0]["xm"].ToString()))
                    {
                        // The two software company texts must match exactly, including the prefix
                        // "三、".
                        if (dr1[0]["xm"].ToString() == "三、软件企业_一般软件")
                        {
                            // sfrjqy is left unset for any xm other than the two software texts.
                            // qylxDm is likewise left unset for any xmlx other than the three
                            // listed.
                            rjjcdlqyyhqkjmxbFormVO.sfrjqy = "1";
                        }
                        if (dr1[0]["xm"].ToString() == "三、软件企业_嵌入式或信息系统集成软件")
                        {
                            rjjcdlqyyhqkjmxbFormVO.sfrjqy = "2";
                        }
                    }
                    if (dr1[0]["xmlx"] != null && !string.IsNullOrEmpty(dr1[0]["xmlx"].ToString()))
                    {
                        if (dr1[0]["xmlx"].ToString() == "重点企业_大型")
                        {
                            rjjcdlqyyhqkjmxbFormVO.qylxDm = "1";
                        }
                        if (dr1[0]["xmlx"].ToString() == "重点企业_领域")
                        {
                            rjjcdlqyyhqkjmxbFormVO.qylxDm = "2";
                        }
                        if (dr1[0]["xmlx"].ToString() == "重点企业_出口")
                        {
                            rjjcdlqyyhqkjmxbFormVO.qylxDm = "3";
                        }
                    }
                }
                //实施优惠政策
                dr1 = dt.Select(" hc='1'");
                if (dr1.Length != 0)
                {
                    // A relief code is chosen only when both xvalues and xm of the hc 1 row are
                    // present.
                    if (dr1[0]["xvalues"] != null && !string.IsNullOrEmpty(dr1[0]["xvalues"].ToString()) && dr1[0]["xm"] != null && !string.IsNullOrEmpty(dr1[0]["xm"].ToString()))
                    {
                        // Codes 11 to 15 are tried only when xmlx is present. Each one needs
                        // xvalues to contain its phrase and needs xm and xmlx to be exactly equal
                        // to its texts.
                        if (dr1[0]["xmlx"] != null && !string.IsNullOrEmpty(dr1[0]["xmlx"].ToString()))
                        {
                            // The checks below run in sequence with no else. If more than one
                            // matches, the last matching check decides the code.
                            if (dr1[0]["xvalues"].ToString().Contains("二免三减半") && dr1[0]["xm"].ToString() == "一、集成电路生产企业" && dr1[0]["xmlx"].ToString() == "线宽小于0.8微米（含）")
                            {
                                rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "11";
                            }
                            if (dr1[0]["xvalues"].ToString().Contains("五免五减半") && dr1[0]["xm"].ToString() == "一、集成电路生产企业" && dr1[0]["xmlx"].ToString() == "线宽小于0.25微米")
                            {
                                rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "12";
                            }
                            // Worked case: with xm and xmlx matching both the "12" check and this
                            // one, and xvalues containing both phrases, "12" is set first and then
                            // replaced by "13".
                            if (dr1[0]["xvalues"].ToString().Contains("15%税率") && dr1[0]["xm"].ToString() == "一、集成电路生产企业" && dr1[0]["xmlx"].ToString() == "线宽小于0.25微米")
                            {
                                rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "13";
                            }
                            if (dr1[0]["xvalues"].ToString().Contains("五免五减半") && dr1[0]["xm"].ToString() == "一、集成电路生产企业" && dr1[0]["xmlx"].ToString() == "投资额超过80亿元")
                            {
                                rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "14";
                            }
                            if (dr1[0]["xvalues"].ToString().Contains("15%税率") && dr1[0]["xm"].ToString() == "一、集成电路生产企业" && dr1[0]["xmlx"].ToString() == "投资额超过80亿元")
                            {
                                rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "15";
                            }
                        }

                        // The design, software, packaging and materials cases are tested even when
                        // xmlx is empty. Only the production-enterprise cases need xmlx.
                        if (dr1[0]["xvalues"].ToString().Contains("二免三减半") && dr1[0]["xm"].ToString() == "二、集成电路设计企业")
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "21";
                        }
                        if (dr1[0]["xvalues"].ToString().Contains("10%税率") && dr1[0]["xm"].ToString() == "二、集成电路设计企业")
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "22";
                        }
                        // Both software company kinds share the codes 31 and 32. Which kind
                        // applies is recorded separately in sfrjqy above.
                        if (dr1[0]["xvalues"].ToString().Contains("二免三减半") && (dr1[0]["xm"].ToString() == "三、软件企业_一般软件" || dr1[0]["xm"].ToString() == "三、软件企业_嵌入式或信息系统集成软件"))
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "31";
                        }
                        if (dr1[0]["xvalues"].ToString().Contains("10%税率") && (dr1[0]["xm"].ToString() == "三、软件企业_一般软件" || dr1[0]["xm"].ToString() == "三、软件企业_嵌入式或信息系统集成软件"))
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "32";
                        }
                        if (dr1[0]["xvalues"].ToString().Contains("二免三减半") && dr1[0]["xm"].ToString() == "四、集成电路封装测试企业")
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "41";
                        }
                        if (dr1[0]["xvalues"].ToString().Contains("二免三减半") && (dr1[0]["xm"].ToString() == "五、集成电路关键专用材料生产企业" || dr1[0]["xm"].ToString() == "五、集成电路关键专用设备生产企业"))
                        {
                            rjjcdlqyyhqkjmxbFormVO.sdsjcdljmlxDm = "51";
                        }
                    }

                }
                //专业生产线分类
                dr1 = dt.Select(" hc='1'");
                if (dr1.Length != 0)
                {
                    if (dr1[0]["xm"] != null && !string.IsNullOrEmpty(dr1[0]["xm"].ToString()))
                    {
                        // Material and equipment producers are told apart here. Both already share
                        // relief code 51 above.
                        if (dr1[0]["xm"].ToString() == "五、集成电路关键专用材料生产企业")
                        {
                            // sfzysbscqy stays unset for every xm other than these two texts.
                            rjjcdlqyyhqkjmxbFormVO.sfzysbscqy = "1";
                        }
                        if (dr1[0]["xm"].ToString() == "五、集成电路关键专用设备生产企业")
                        {
                            rjjcdlqyyhqkjmxbFormVO.sfzysbscqy = "2";
                        }
                    }
                }
                //软件年度
                dr1 = dt.Select(" hc='2'");
                if (dr1.Length != 0)
                {
                    if (dr1[0]["xvalues"] != null && !string.IsNullOrEmpty(dr1[0]["xvalues"].ToString()))
                    {
                        // The year is passed through as text, with no parsing.
                        rjjcdlqyyhqkjmxbFormVO.hlnd = dr1[0]["xvalues"].ToString();
                    }
                }
                //所得税优惠方式
                dr1 = dt.Select(" hc='25'");
                if (dr1.Length != 0)
                {
                    if (dr1[0]["xvalues"] != null && !string.IsNullOrEmpty(dr1[0]["xvalues"].ToString()))
                    {
                        // The relief method text is stored directly in the code field, with no
                        // mapping.
                        rjjcdlqyyhqkjmxbFormVO.sdssylyDm = dr1[0]["xvalues"].ToString();
                    }
                }

                //转策比
                dr1 = dt.Select(" hc='28'");
                if (dr1.Length != 0)
                {
                    // These rows are read without an emptiness check, so an empty value throws.
                    rjjcdlqyyhqkjmxbFormVO.ndrjsrckzemy = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='29'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.ndrjsrckzermb = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='30'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.rjcksrzezbqyndsrzebl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='31'");
                if (dr1.Length != 0)
                {
                    if (dr1[0]["xvalues"] != null && !string.IsNullOrEmpty(dr1[0]["xvalues"].ToString()))
                    {
                        // The catalog text is copied only when it is present. The three rows above
                        // it have no such check.
                        rjjcdlqyyhqkjmxbFormVO.cpsyml = dr1[0]["xvalues"].ToString();
                    }
                }

                dr1 = dt.Select(" hc='16'");
                if (dr1.Length != 0)
                {
                    // Rows 16 to 19 are converted the same way as rows 28 to 30: only the row's
                    // presence is checked.
                    rjjcdlqyyhqkjmxbFormVO.yffyze = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='17'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.jnqyyffyje = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='18'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.yffyzzebl = Convert.ToDouble(dr1[0]["xvalues"]);
                }
                dr1 = dt.Select(" hc='19'");
                if (dr1.Length != 0)
                {
                    rjjcdlqyyhqkjmxbFormVO.jnqyyffyzyfzebl = Convert.ToDouble(dr1[0]["xvalues"]);
                }

                // The main form is attached even if no hc row was found, leaving all of its fields
                // unset.
                A107042Ywbdvo.MainForm = rjjcdlqyyhqkjmxbFormVO;
            }
            qysdsczzsHzywbwVO.A107042 = A107042Ywbdvo;

            dr = dtsbbd.Select("bdbh='A107050' and tb='1'");
            if (dr.Length != 0)
            {
                SedmyhmxbForm sedmyhmxbForm = new SedmyhmxbForm();
                WRI_SBBVO(listtaxitem, sedmyhmxbForm, "SedmyhmxbForm");
                A107050Ywbdvo.sedmyhmxbForm = sedmyhmxbForm;
            }
            qysdsczzsHzywbwVO.A107050 = A107050Ywbdvo;

            dr = dtsbbd.Select("bdbh='A108000' and tb='1'");
            if (dr.Length != 0)
            {
                Form108000Grid A108000 = new Form108000Grid();
                // The three foreign-income schedules below each reload the same JWSD rows and read
                // different columns from them.
                List<Entity.JWSD> jd = new BLL.JWSD().GetListArray();
                List<ForeignIncomeTaxCreditGridRow> jwsdssdmmxbGridVOlist = new List<ForeignIncomeTaxCreditGridRow>();
                foreach (Entity.JWSD item in jd)
                {
                    ForeignIncomeTaxCreditGridRow gridRow = new ForeignIncomeTaxCreditGridRow();
                    // The country text goes through the foreign-income mapper, which is a
                    // different mapper from the one used for shareholder countries.
                    gridRow.gjdq = countryCodes.Dm_gjhdqDmJW(item.gj1).Trim();
                    gridRow.jwsqsd = Convert.ToDouble(item.jwsddmmx2);
                    gridRow.jwstzhsd = Convert.ToDouble(item.jwsddmmx3);
                    gridRow.mbjwyqnks = Convert.ToDouble(item.jwsddmmx4);
                    gridRow.jwynssde = Convert.ToDouble(item.jwsddmmx5);
                    gridRow.djjnks = Convert.ToDouble(item.jwsddmmx6);
                    gridRow.djjnkshjwyne = Convert.ToDouble(item.jwsddmmx7);
                    gridRow.sl2 = Convert.ToDouble(item.jwsddmmx8);
                    gridRow.jwsdynse1 = Convert.ToDouble(item.jwsddmmx9);
                    gridRow.jwsdkdmse1 = Convert.ToDouble(item.jwsddmmx10);
                    gridRow.jwsddmxe = Convert.ToDouble(item.jwsddmmx11);
                    gridRow.bnkdmjwsdse = Convert.ToDouble(item.jwsddmmx12);
                    gridRow.wcgjwdmxeye = Convert.ToDouble(item.jwsddmmx13);
                    gridRow.kdmyqnwdmjwsde = Convert.ToDouble(item.jwsddmmx14);
                    gridRow.jyjsdyldyewdme = Convert.ToDouble(item.ady15);
                    gridRow.jyjsldyewdme = Convert.ToDouble(item.a125j16);
                    gridRow.jyjsldewdme = Convert.ToDouble(item.a25j17);
                    gridRow.jyjsxj = Convert.ToDouble(item.axj18);
                    gridRow.jwsddmsehj = Convert.ToDouble(item.jwsddmmx19);

                    // Income types 1 and 2 give method "2", type 3 gives "1", and any other type
                    // gives an empty string. The same value is applied to every country row.
                    if (companyinfomationvo.OffshoreIncomeType == 1 || companyinfomationvo.OffshoreIncomeType == 2)
                    {
                        // Worked case: OffshoreIncomeType 2 gives "2" on every row. A type outside
                        // 1 to 3 gives an empty string, which by default is still written as an
                        // empty element.
                        gridRow.jwsdssdmfs = "2";
                    }
                    else if (companyinfomationvo.OffshoreIncomeType == 3)
                    {
                        gridRow.jwsdssdmfs = "1";
                    }
                    else
                    {
                        gridRow.jwsdssdmfs = "";
                    }

                    jwsdssdmmxbGridVOlist.Add(gridRow);
                }
                // An empty JWSD list still attaches a grid with an empty array.
                A108000.jwsdssdmmxbgridVO = jwsdssdmmxbGridVOlist.ToArray();
                A108000Ywbdvo.DetailGrid = A108000;
            }
            qysdsczzsHzywbwVO.ForeignTaxCredit = A108000Ywbdvo;

            dr = dtsbbd.Select("bdbh='A108010' and tb='1'");
            if (dr.Length != 0)
            {
                Form108010Grid A108010 = new Form108010Grid();
                List<jwsdnstzhsdmxbGridVO> jwsdnstzhsdmxbGridVOlist = new List<jwsdnstzhsdmxbGridVO>();
                List<Entity.JWSD> jd = new BLL.JWSD().GetListArray();
                foreach (Entity.JWSD item in jd)
                {
                    jwsdnstzhsdmxbGridVO gridRow = new jwsdnstzhsdmxbGridVO();
                    // The same JWSD entities are reloaded here, and a different set of columns is
                    // read, from fzjg2 through jwsd18. The country is mapped the same way as in
                    // A108000.
                    gridRow.gjdq = countryCodes.Dm_gjhdqDmJW(item.gj1).Trim();
                    gridRow.jwshfzjgyylr = Convert.ToDouble(item.fzjg2);
                    gridRow.jwshgxhltzsd = Convert.ToDouble(item.gxhl3);
                    gridRow.jwshlxsd = Convert.ToDouble(item.lxsd4);
                    gridRow.jwshzjsd = Convert.ToDouble(item.zjsd5);
                    gridRow.jwshtxqfysd = Convert.ToDouble(item.txqs6);
                    gridRow.jwshcczrsd = Convert.ToDouble(item.cczr7);
                    gridRow.jwshqtsd = Convert.ToDouble(item.ttsd8);
                    gridRow.jwshxj = Convert.ToDouble(item.xj9);
                    gridRow.jwsdkdmzjjn = Convert.ToDouble(item.zjjndsdse10);
                    gridRow.jwsdkdmjjfd = Convert.ToDouble(item.jjfd11);
                    gridRow.jwsdkdmxssrrdm = Convert.ToDouble(item.xsss12);
                    gridRow.jwsdkdmxj = Convert.ToDouble(item.xj13);
                    gridRow.jwsqsd = Convert.ToDouble(item.jwsqsd14);
                    gridRow.jwfzsrzctze = Convert.ToDouble(item.jwfz15);
                    gridRow.jwfztzftkccbfy = Convert.ToDouble(item.jwfz16);
                    gridRow.jwsdtzcbfyzc = Convert.ToDouble(item.jwsd17);
                    gridRow.jwsdtzhsd = Convert.ToDouble(item.jwsd18);
                    jwsdnstzhsdmxbGridVOlist.Add(gridRow);
                }
                A108010.jwsdnstzhsdmxbgridVO = jwsdnstzhsdmxbGridVOlist.ToArray();
                A108010Ywbdvo.DetailGrid = A108010;
            }
            qysdsczzsHzywbwVO.A108010 = A108010Ywbdvo;

            dr = dtsbbd.Select("bdbh='A108020' and tb='1'");
            if (dr.Length != 0)
            {
                Form108020Grid A108020 = new Form108020Grid();
                List<jwfzjgmbksmxbGridVO> jwfzjgmbksmxbGridVOlist = new List<jwfzjgmbksmxbGridVO>();
                List<Entity.JWSD> jd = new BLL.JWSD().GetListArray();
                foreach (Entity.JWSD item in jd)
                {
                    jwfzjgmbksmxbGridVO gridRow = new jwfzjgmbksmxbGridVO();
                    // This third pass reads the jwsz2 through jwsz19 columns of the same JWSD
                    // entities.
                    gridRow.gjdq = countryCodes.Dm_gjhdqDmJW(item.gj1).Trim();
                    gridRow.yqndjzwmbfsjkse = Convert.ToDouble(item.jwsz2);
                    gridRow.bnfsfsjkse = Convert.ToDouble(item.jwsz3);
                    gridRow.bnmbyqfsjkse = Convert.ToDouble(item.jwsz4);
                    gridRow.jzhndmbfsjkse = Convert.ToDouble(item.jwsz5);
                    gridRow.yqjzwmbsjkseqwn = Convert.ToDouble(item.jwsz6);
                    gridRow.yqjzwmbsjkseqsin = Convert.ToDouble(item.jwsz7);
                    gridRow.yqjzwmbsjkseqsann = Convert.ToDouble(item.jwsz8);
                    gridRow.yqjzwmbsjkseqen = Convert.ToDouble(item.jwsz9);
                    gridRow.yqjzwmbsjkseqyn = Convert.ToDouble(item.jwsz10);
                    gridRow.yqjzwmbsjksexj = Convert.ToDouble(item.jwsz11);
                    gridRow.bnfssjkse = Convert.ToDouble(item.jwsz12);
                    gridRow.bnmbyqsjkse = Convert.ToDouble(item.jwsz13);
                    gridRow.jzhndmbsjkseqsin = Convert.ToDouble(item.jwsz14);
                    gridRow.jzhndmbsjkseqsann = Convert.ToDouble(item.jwsz15);
                    gridRow.jzhndmbsjkseqen = Convert.ToDouble(item.jwsz16);
                    gridRow.jzhndmbsjkseqyn = Convert.ToDouble(item.jwsz17);
                    gridRow.jzhndmbsjksebn = Convert.ToDouble(item.jwsz18);
                    gridRow.jzhndmbsjksexj = Convert.ToDouble(item.jwsz19);
                    jwfzjgmbksmxbGridVOlist.Add(gridRow);
                }
                A108020.jwfzjgmbksmxbgridVO = jwfzjgmbksmxbGridVOlist.ToArray();
                A108020Ywbdvo.DetailGrid = A108020;
            }
            qysdsczzsHzywbwVO.A108020 = A108020Ywbdvo;
            dr = dtsbbd.Select("bdbh='A108030' and tb='1'");
            if (dr.Length != 0)
            {
                Form108030Grid A108030 = new Form108030Grid();
                List<kndjzdmjwsdsmxbGridVO> kndjzdmjwsdsmxbGridVOlist = new List<kndjzdmjwsdsmxbGridVO>();
                List<Entity.JWSD> jd = new BLL.JWSD().GetListArray();
                foreach (Entity.JWSD item in jd)
                {
                    kndjzdmjwsdsmxbGridVO gridRow = new kndjzdmjwsdsmxbGridVO();
                    // This fourth pass reads the kndj2 through kndj19 columns of the same JWSD
                    // entities.
                    gridRow.gjdq = countryCodes.Dm_gjhdqDmJW(item.gj1).Trim();
                    gridRow.qwnqwn = Convert.ToDouble(item.kndj2);
                    gridRow.qwnqsin = Convert.ToDouble(item.kndj3);
                    gridRow.qwnqsann = Convert.ToDouble(item.kndj4);
                    gridRow.qwnqln = Convert.ToDouble(item.kndj5);
                    gridRow.qwnqyn = Convert.ToDouble(item.kndj6);
                    gridRow.qwnxj = Convert.ToDouble(item.kndj7);
                    gridRow.bnqwn = Convert.ToDouble(item.kndj8);
                    gridRow.bnqsin = Convert.ToDouble(item.kndj9);
                    gridRow.bnqsann = Convert.ToDouble(item.kndj10);
                    gridRow.bnqln = Convert.ToDouble(item.kndj11);
                    gridRow.bnqyn = Convert.ToDouble(item.kndj12);
                    gridRow.bnxj = Convert.ToDouble(item.kndj13);
                    gridRow.jzqsin = Convert.ToDouble(item.kndj14);
                    gridRow.jzqsann = Convert.ToDouble(item.kndj15);
                    gridRow.jzqln = Convert.ToDouble(item.kndj16);
                    gridRow.jzqyn = Convert.ToDouble(item.kndj17);
                    gridRow.jbzn = Convert.ToDouble(item.kndj18);
                    gridRow.jzxj = Convert.ToDouble(item.kndj19);
                    kndjzdmjwsdsmxbGridVOlist.Add(gridRow);
                }
                A108030.kndjzdmjwsdsmxbgridVO = kndjzdmjwsdsmxbGridVOlist.ToArray();
                A108030Ywbdvo.DetailGrid = A108030;
            }
            qysdsczzsHzywbwVO.A108030 = A108030Ywbdvo;



            dr = dtsbbd.Select("bdbh='A109000' and tb='1'");
            if (dr.Length != 0)
            {
                Form109000Vo kdqjyhznsqyndftFormVO = new Form109000Vo();
                WRI_SBBVO(listtaxitem, kdqjyhznsqyndftFormVO, "kdqjyhznsqyndftqysdmxbVO");

                // ForeignIncomeTax and A109010 are attached only when their schedule is filled.
                // Otherwise those properties keep whatever the business block sets by default.
                A109000Ywbdvo.MainForm = kdqjyhznsqyndftFormVO;

                // This is assigned inside the check. It is not set to an empty block the way the
                // sections above are.
                qysdsczzsHzywbwVO.ForeignIncomeTax = A109000Ywbdvo;
            }

            dr = dtsbbd.Select("bdbh='A109010' and tb='1'");
            if (dr.Length != 0)
            {
                Form109010Grid A109010 = new Form109010Grid();
                List<SplitEntityItemVO> qysdshznsfzjgfzjgGridlbVOlist = new List<SplitEntityItemVO>();
                // Each branch allocation entity becomes one grid row, in list order.
                List<Entity.Hzfzjgsdsfpb> jd = new BLL.Hzfzjgsdsfpb().GetListArray("");
                foreach (Entity.Hzfzjgsdsfpb item in jd)
                {
                    SplitEntityItemVO gridRow = new SplitEntityItemVO();
                    // The branch type depends only on the company's v101 value, so every row
                    // receives the same type.
                    if (companyinfomationvo.v101 != null && (companyinfomationvo.v101 == "0" || companyinfomationvo.v101 == "1"))
                    {
                        // A v101 equal to "0" or "1" gives "zjg". Any other value, including null
                        // and the long status texts mapped earlier to hznsqy, reaches the final
                        // else and gives "dlbm".
                        gridRow.fzjglxlb = "zjg";
                    }
                    else if (companyinfomationvo.v101 != null && (companyinfomationvo.v101 == "0" || companyinfomationvo.v101 == "1"))
                    {
                        gridRow.fzjglxlb = "fzjg";
                    }
                    else
                    {
                        gridRow.fzjglxlb = "dlbm";
                    }
                    // Branch name and branch taxpayer number are copied as stored.
                    gridRow.fzjgmc = item.Fzjgmc;
                    gridRow.fzjgnsrsbh = item.Fzjgnsrsbh;
                    // These explicit casts throw if the stored decimal values are null.
                    gridRow.fzjgsrze = (Double)item.Yysr;
                    gridRow.fzjggzze = (Double)item.Zgxc;
                    gridRow.fzjgzcze = (Double)item.Zcze;
                    gridRow.fpbl = (Double)item.Fpbl;
                    gridRow.fpse = (Double)item.Fpsdse;
                    qysdshznsfzjgfzjgGridlbVOlist.Add(gridRow);
                }
                A109010.qysdshznsfzjgfzjgGridlb = qysdshznsfzjgfzjgGridlbVOlist.ToArray();
                A109010Ywbdvo.DetailGrid = A109010;

                Form109010FormVo qysdshznsfzjgzjgFromVO = new Form109010FormVo();
                // The head office name and number are the same v402 and v401 used on the basic
                // info form.
                qysdshznsfzjgzjgFromVO.zjgmc = companyinfomationvo.v402;
                qysdshznsfzjgzjgFromVO.zjgnsrsbh = companyinfomationvo.v401;
                // The value comes from the tax item table by its item code. Convert.ToDecimal
                // throws if the stored text is not numeric.
                decimal c = Convert.ToDecimal(new BLL.TaxItem().GetValueItem("33490"));
                // ynsdse carries the full amount c, and the three shares below are each derived
                // from it. A null result from GetValueItem gives c = 0, because Convert.ToDecimal
                // turns null into zero.
                qysdshznsfzjgzjgFromVO.ynsdse = (Double)c;
                // The head office share is a fixed 25% of the amount read for item 33490. The
                // calculation is done in decimal and rounded half away from zero to 2 places.
                // Example: c = 1000.01 gives 250.0025, which rounds to 250.00.
                qysdshznsfzjgzjgFromVO.zjgftsdse = Math.Round((Double)(c * Convert.ToDecimal(0.25)), 2, MidpointRounding.AwayFromZero); //总机构分摊的所得税额  //按0.25 计算
                // The centrally allocated amount uses the same 25% rule, so it always equals the
                // head office share.
                qysdshznsfzjgzjgFromVO.zjgczjzfpsdse = Math.Round((Double)(c * Convert.ToDecimal(0.25)), 2, MidpointRounding.AwayFromZero);       //总机构财政集中已分配的所得税  //按0.25 计算
                // Branches receive the remainder. Example: c = 1000, with 250 and 250 above, gives
                // 500. Because both shares are rounded first, the three parts add back to c to
                // within a cent.
                qysdshznsfzjgzjgFromVO.fzjgftdsdse = Math.Round((Double)c - qysdshznsfzjgzjgFromVO.zjgftsdse - qysdshznsfzjgzjgFromVO.zjgczjzfpsdse, 2, MidpointRounding.AwayFromZero);         // 分支机构分摊的所得税额
                A109010Ywbdvo.FormInfo = qysdshznsfzjgzjgFromVO;

                // A109010 is attached only here, when its schedule is enabled.
                qysdsczzsHzywbwVO.A109010 = A109010Ywbdvo;
            }

            // The business block is attached only now, after every schedule has been assigned to
            // it.
            taxMLvo.BusinessBlock = qysdsczzsHzywbwVO;
            #endregion


            string requestXml;
            // The whole request is serialized once, and the main block and the supplement block
            // are also serialized on their own for the two properties.
            requestXml = PublicMethod.ObjectToXmlSerializer(taxMLvo);
            // MainReportXml is serialized from the business block alone. It carries none of the
            // root renaming, element renaming, header or footer applied to the request text below.
            MainReportXml = PublicMethod.ObjectToXmlSerializer(qysdsczzsHzywbwVO);
            // OtherSupplementXml is taken after the A106000 check, so it includes the final
            // initMbkstzLen.
            OtherSupplementXml = PublicMethod.ObjectToXmlSerializer(sb287NbbbcqtxxVO);

            // Both templates live in the application's Data folder: Top2.xml supplies the header
            // and Footer.xml the footer.
            string top2 = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Top2.xml");
            string footer = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Footer.xml");

            string headerText = "";
            string footerText = "";
            // FileMode.Open throws FileNotFoundException when a template is missing. By then
            // MainReportXml and OtherSupplementXml have already been replaced, but nothing has
            // been queued.
            using (System.IO.FileStream fs = new System.IO.FileStream(top2, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                // A StreamReader built this way reads UTF-8 by default and skips a byte-order mark
                // at the very start of the file, so such a mark never reaches headerText or
                // footerText.
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                {
                    // Only the placeholder "zgswksfj" in the header is replaced, with the
                    // receiving tax office code. The footer gets no substitution.
                    headerText = sr.ReadToEnd().Replace("zgswksfj", Model.Instance.djvo.zgswskfjDm);
                }
            }
            using (System.IO.FileStream fs = new System.IO.FileStream(footer, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
                {
                    // The footer is read whole and used later without any change.
                    footerText = sr.ReadToEnd();
                }
            }


            // The root-element rename is split in two. The closing tag is replaced first, and its
            // pattern has no ">". The opening-tag replacement below then adds the taxML namespace
            // and schema attributes to the single opening tag.
            requestXml = requestXml.Replace("</HXZGSB10071Request", "</taxML");
            // The xsd namespace declaration that XmlSerializer emits is dropped so that the root
            // carries only the attributes added on the next line.
            requestXml = requestXml.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
            // This only matches while the serializer names the root element HXZGSB10071Request. If
            // the root type is renamed, the output keeps the old root and loses the schema
            // attributes.
            requestXml = requestXml.Replace("<HXZGSB10071Request", "<taxML xsi:type=\"HXZGSB10071Request\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10071_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            // The serializer writes these element names with a trailing "1". These replacements
            // restore the names the schema expects. The longer grid name is handled after
            // "A000000Ywbd1" has already been rewritten.
            requestXml = requestXml.Replace("qyzygdjfhqkGridlbVo1", "qyzygdjfhqkGridlbVo");
            // string.Replace changes every occurrence, so each rename covers both the opening and
            // the closing tag of the element.
            requestXml = requestXml.Replace("qyjcxxbForm1", "qyjcxxbForm");
            // This pattern needs "1" right after "A000000Ywbd", so it leaves
            // "A000000YwbdQyzygdjfhqkGrid1" alone, because its next character is "Q". That longer
            // name is renamed on the following line.
            requestXml = requestXml.Replace("A000000Ywbd1", "A000000Ywbd");
            requestXml = requestXml.Replace("A000000YwbdQyzygdjfhqkGrid1", "A000000YwbdQyzygdjfhqkGrid");
            // Carriage returns and line feeds are stripped so that the whole document is one line.
            // The body is later appended to a list that is delimited by "#".
            requestXml = requestXml.Replace("\r", "");
            // Removing "\r" and "\n" separately strips both halves of Windows line breaks. It also
            // removes line breaks inside element text, so a multi-line value arrives as one line.
            requestXml = requestXml.Replace("\n", "");
            // The header is read from Top2.xml with the tax office code already substituted. It
            // must be prepended before the byte-order-mark cleanup, because that pattern spans the
            // header/body join.
            requestXml = headerText + requestXml;
            // A U+FEFF that lands between the header's last ">" and the taxML root would make the
            // joined text invalid. It is removed only at that exact position.
            requestXml = requestXml.Replace(">\uFEFF<taxML", "><taxML");
            // This runs after the header is prepended, so the header text is rewritten as well as
            // the body.
            requestXml = requestXml.Replace("21300wsbs00", "21300xtbs00");

            // The footer is appended unchanged, with no placeholder substitution.
            requestXml = requestXml + footerText;

            // DataCz.xml sits in the application's Data folder next to the templates.
            string datacz = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\DataCz.xml");
            // This is written without a byte-order mark so that the saved file starts directly
            // with the header text.
            UTF8Encoding utf8noBom = new UTF8Encoding(false);
            // Opening with append set to false replaces any earlier DataCz.xml. The file therefore
            // holds only the latest export, while the two lists below keep every export.
            using (StreamWriter sw = new StreamWriter(datacz, false, utf8noBom))
            {
                // WriteLine adds a trailing newline to the file only. The string queued below has
                // no trailing newline.
                sw.WriteLine(requestXml);
            }
            // This is the service id that this return is queued under. It is paired with the body
            // added to reportBodyList on the next lines.
            string serviceId = "GT3/JMQYSDSCZZSNBSAVE/1.0";
            // Each call appends one id and one body, each followed by "#". Index N in
            // serviceIdList therefore matches index N in reportBodyList. Calling the method twice
            // queues the return twice.
            serviceIdList = serviceIdList + serviceId + "#";
            // Worked case: starting from empty fields, one export leaves serviceIdList as
            // "GT3/JMQYSDSCZZSNBSAVE/1.0#" and reportBodyList as the full body followed by "#". A
            // second export adds the same pair again.
            reportBodyList = reportBodyList + requestXml + "#";
        }
    }
}
