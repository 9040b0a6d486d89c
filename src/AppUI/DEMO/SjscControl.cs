/*
 * Builds and sends the enterprise income tax annual declaration requests from a background worker.
 * When companyInfo.hdfs is "1", worker_DoWork resets serviceIdList and reportBodyList with a first
 * request. SubmitCompanyInfo then appends the basic-information request,
 * ExportEnterpriseIncomeTaxReport is called, and the '#'-separated lists go out through
 * PublicMethod.GetSbDataMore. SubmitCompanyInfo also keeps the serialized A000000 part in
 * BasicInfoXml, which BuildDeclarationXml later wraps with MainReportXml, OtherSupplementXml and
 * template headers. worker_RunWorkerCompleted splits the response on '#' and either reports
 * success or shows the errors and saves the request bodies.
 */
using AppUI.Report;
using AppUI.TaxItem;
using BLL;
using Entity;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AppUI.DEMO
{
  public partial class SjscControl : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Fills the basic-information form from the stored company record and the shared
    /// CompanyInformation.Model.Instance, adds the shareholder grid from a compressed data file,
    /// and turns the request into a one-line taxML document with header and footer templates. It
    /// then appends the service id and the body, each followed by '#', so the two lists stay paired
    /// by position.
    /// </summary>
    public void SubmitCompanyInfo()
    {
      Entity.CompanyInformation company = new BLL.CompanyInformation().GetModel();
      HXZGSB10067Request request = new HXZGSB10067Request();
      TaxpayerInfoBase taxpayerInfo = new TaxpayerInfoBase();
      A000000Ywbd a000000Ywbd = new A000000Ywbd();
      EnterpriseBasicInfoForm basicInfoForm = new EnterpriseBasicInfoForm();
      A000000YwbdQyzygdjfhqkGrid shareholderGrid = new A000000YwbdQyzygdjfhqkGrid();
      basicInfoForm.TaxpayerId = company.v401;
      basicInfoForm.TaxpayerName = company.v402;
      // Tax period and the declaration, fill, agent and receipt dates are read from the shared
      // model instance, not from the company record.
      basicInfoForm.TaxPeriodStart = AppUI.CompanyInformation.Model.Instance.skssqq;
      basicInfoForm.TaxPeriodEnd = AppUI.CompanyInformation.Model.Instance.skssqz;
      basicInfoForm.LegalRepresentative = AppUI.CompanyInformation.Model.Instance.djvo.fddbrxm;
      basicInfoForm.AccountantName = company.Kjzg;
      basicInfoForm.DeclarationDate = AppUI.CompanyInformation.Model.Instance.fwqtime;
      basicInfoForm.FillDate = AppUI.CompanyInformation.Model.Instance.fwqtime;
      // "11" is also written to taxpayerInfo.DeclarationItemCode further down, so both parts of
      // the request carry the same item code.
      basicInfoForm.DeclarationItemCode = "11";
      // Maps the v101 text to codes "1" to "6". Only the fourth case uses Contains, so any text
      // holding that phrase maps to "4". A null or unmatched v101 leaves IsCombinedTaxpayer unset.
      if (company.v101 != null)
      {
        if (company.v101 == "总机构（跨省）——不适用《跨地区经营汇总纳税企业所得税征收管理办法》")
        {
          basicInfoForm.IsCombinedTaxpayer = "2";
        }
        else if (company.v101 == "总机构（跨省）——适用《跨地区经营汇总纳税企业所得税征收管理办法》")
        {
          basicInfoForm.IsCombinedTaxpayer = "1";
        }
        else if (company.v101 == "总机构（省内）")
        {
          basicInfoForm.IsCombinedTaxpayer = "3";
        }
        else if (company.v101.Contains("分支机构（须进行完整年度纳税申报且按比例纳税"))
        {
          basicInfoForm.IsCombinedTaxpayer = "4";
        }
        else if (company.v101 == "分支机构（须进行完整年度纳税申报但不就地缴纳）")
        {
          basicInfoForm.IsCombinedTaxpayer = "5";
        }
        else if (company.v101 == "否")
        {
          basicInfoForm.IsCombinedTaxpayer = "6";
        }
      }
      basicInfoForm.sshyDm = company.v103;
      basicInfoForm.TotalAssets = Convert.ToDouble(company.v105);
      basicInfoForm.cyrs = company.v104;
      // The flag conventions differ: v107 "1" gives "Y", while v106 and v202 give "Y" on "0". v108
      // produces "1"/"0" instead of Y/N.
      basicInfoForm.OverseasControlFlag = ((company.v107 == "1") ? "Y" : "N");
      basicInfoForm.IsFlowThroughEntity = ((Convert.ToString(company.v106) == "0") ? "Y" : "N");
      basicInfoForm.OverseasManagementFlag = ((company.v108 == "1") ? "1" : "0");
      basicInfoForm.ListedSubsidiaryFlag = company.v109;
      basicInfoForm.CapitalSharesOtherBusiness = ((company.v202 == "0") ? "Y" : "N");
      // v201 is a numeric accounting-standard choice. Values 1 to 5 become
      // EnterpriseAccountingType "0" to "4" (3 gives "2"), and 8 to 13 become
      // PublicUnitAccountingType "0" to "5" (10 gives "2"). The values 6, 7 and 14 to 17 each set
      // one flag, and any other value sets nothing.
      if (company.v201 == Decimal.One || company.v201 == 2 || company.v201 == 3 || company.v201 == 4 || company.v201 == 5)
      {
        basicInfoForm.EnterpriseAccountingType = Convert.ToString(company.v201 - 1);
      }
      if (company.v201 == 6)
      {
        basicInfoForm.PreviousAccountingType = "Y";
      }
      if (company.v201 == 7)
      {
        basicInfoForm.EnterpriseAccountingBasis = "Y";
      }
      if (company.v201 == 8 || company.v201 == 9 || company.v201 == 10 || company.v201 == 11 || company.v201 == 12 || company.v201 == 13)
      {
        basicInfoForm.PublicUnitAccountingType = Convert.ToString(company.v201 - 8);
      }
      if (company.v201 == 14)
      {
        basicInfoForm.FlowThroughAccountingBasis = "Y";
      }
      if (company.v201 == 15)
      {
        basicInfoForm.ForeignInvestmentAccountingBasis = "0";
      }
      if (company.v201 == 16)
      {
        basicInfoForm.NonResidentAccountingBasis = "0";
      }
      if (company.v201 == 17)
      {
        basicInfoForm.OtherAccountingBasis = "Y";
      }
      // Same "0" means "Y" convention as v202 for the three transaction items.
      basicInfoForm.EquityTransferItem = ((company.v203 == "0") ? "Y" : "N");
      basicInfoForm.AssetDisposalItem = ((company.v204 == "0") ? "Y" : "N");
      basicInfoForm.ShareholderTaxItem = ((company.v205 == "0") ? "Y" : "N");
      // v206 may name general treatment, special treatment or both; both gives "0,1". If it
      // contains "否", the result becomes "2" whatever matched before, and no change dates are set.
      // Any other non-empty v206 sets the dates as yyyy-MM-dd, even when neither treatment matched
      // and the item stays "".
      string liquidationItem = "";
      if (company.v206.Contains("一般性税务处理"))
      {
        liquidationItem = "0";
        if (company.v206.Contains("特殊性税务处理"))
        {
          liquidationItem += ",1";
        }
      }
      else if (company.v206.Contains("特殊性税务处理"))
      {
        liquidationItem = "1";
      }
      if (company.v206.Contains("否"))
      {
        liquidationItem = "2";
      }
      else if (!string.IsNullOrEmpty(company.v206))
      {
        basicInfoForm.ChangeStartTime = company.czkssj.ToString("yyyy-MM-dd");
        basicInfoForm.ChangeEndTime = company.czwcsj.ToString("yyyy-MM-dd");
      }
      basicInfoForm.EnterpriseLiquidationItem = liquidationItem;
      // v30112 holds the chosen restructuring kinds "01" to "06", and v30111 the roles "07" to
      // "19". Each kind found sets its flag to its own code, and roles are checked only under
      // their kind. For example, "03" with "10" sets EquityMerger "03" and EquityMergerTransferor
      // "10". Codes are matched as substrings anywhere in the text.
      if ((company.v30112 != null) && !string.IsNullOrEmpty(company.v30112))
      {
        if (company.v30112.Contains("01"))
        {
          basicInfoForm.LegalFormChangeFlag = "01";
        }
        if (company.v30112.Contains("02"))
        {
          basicInfoForm.DebtRestructuring = "02";
          if (company.v30111.Contains("07"))
          {
            basicInfoForm.DebtRestructuringDebtor = "07";
          }
          if (company.v30111.Contains("08"))
          {
            basicInfoForm.DebtRestructuringCreditor = "08";
          }
        }
        if (company.v30112.Contains("03"))
        {
          basicInfoForm.EquityMerger = "03";
          if (company.v30111.Contains("09"))
          {
            basicInfoForm.EquityMergerAcquirer = "09";
          }
          if (company.v30111.Contains("10"))
          {
            basicInfoForm.EquityMergerTransferor = "10";
          }
          if (company.v30111.Contains("11"))
          {
            basicInfoForm.EquityMergerAcquiredCompany = "11";
          }
        }
        if (company.v30112.Contains("04"))
        {
          basicInfoForm.AssetMerger = "04";
          if (company.v30111.Contains("12"))
          {
            basicInfoForm.AssetMergerAcquirer = "12";
          }
          if (company.v30111.Contains("13"))
          {
            basicInfoForm.AssetMergerTransferor = "13";
          }
        }
        if (company.v30112.Contains("05"))
        {
          basicInfoForm.Merger = "05";
          if (company.v30111.Contains("14"))
          {
            basicInfoForm.AcquiringCompany = "14";
          }
          if (company.v30111.Contains("15"))
          {
            basicInfoForm.MergedCompany = "15";
          }
          if (company.v30111.Contains("16"))
          {
            basicInfoForm.MergedCompanyShareholding = "16";
          }
        }
        if (company.v30112.Contains("06"))
        {
          basicInfoForm.fenl = "06";
          if (company.v30111.Contains("17"))
          {
            basicInfoForm.fenl_flqy = "17";
          }
          if (company.v30111.Contains("18"))
          {
            basicInfoForm.fenl_bflqy = "18";
          }
          if (company.v30111.Contains("19"))
          {
            basicInfoForm.SplitDividedCompanyShareholding = "19";
          }
        }
      }
      // The default "1" is passed through PublicMethod.GetQysdsndsbtbb, and whatever it returns
      // becomes the annual report flag.
      string annualReportFlag = "1";
      annualReportFlag = PublicMethod.GetQysdsndsbtbb(annualReportFlag);
      basicInfoForm.EnterpriseIncomeTaxAnnualReportFlag = annualReportFlag;
      basicInfoForm.AgentName = company.Jbr;
      basicInfoForm.AgentIdNumber = company.Jbrzyzjhm;
      basicInfoForm.AgentDeclarationDate = AppUI.CompanyInformation.Model.Instance.fwqtime;
      // The final XML replacements later swap another receiver value to this same string, so
      // header and body agree.
      basicInfoForm.ReceiverName = "21300xtbs00";
      basicInfoForm.ReceivingTaxOfficeCode = AppUI.CompanyInformation.Model.Instance.djvo.zgswskfjDm;
      basicInfoForm.ReceiptDate = AppUI.CompanyInformation.Model.Instance.fwqtime;
      // GetTbqk re-reads the report table on each call, so this list and the one in
      // BuildDeclarationXml reflect the table at the time of each call.
      basicInfoForm.FillingSituation = GetTbqk();
      // v30154 is stored as a percentage and sent as a fraction, so 25 becomes 0.25.
      basicInfoForm.QuarterlyPrepaymentRatio = Convert.ToDouble(company.v30154) / 100.0;
      a000000Ywbd.qyjcxxbForm = basicInfoForm;
      DataSet dataSet = new DataSet();
      // A file named after the registration number djxh is preferred; the shared Data\Qyzygd.fr is
      // only the fallback.
      string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Qyzygd.fr");
      string filename2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Qyzygd" + AppUI.CompanyInformation.Model.Instance.djxh + ".fr");
      if (File.Exists(filename2))
      {
        dataSet = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(filename2);
      }
      else
      {
        dataSet = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(filename);
      }
      // The array is sized to the row count and gets one entry per row, even when all of a row's
      // fields are empty. Fields with no text stay unset.
      if (dataSet.Tables[0] != null && dataSet.Tables[0].Rows.Count > 0)
      {
        ShareholderListItemVO[] shareholders = new ShareholderListItemVO[dataSet.Tables[0].Rows.Count];
        int index = 0;
        foreach (DataRow dataRow in dataSet.Tables[0].Rows)
        {
          ShareholderListItemVO shareholder = new ShareholderListItemVO();
          if (dataRow["gdmc"] != null && !string.IsNullOrEmpty(dataRow["gdmc"].ToString()))
          {
            shareholder.ShareholderName = dataRow["gdmc"].ToString().Trim();
          }
          if (dataRow["sfzjzl"] != null && !string.IsNullOrEmpty(dataRow["sfzjzl"].ToString()))
          {
            // The id-type name and the country name are converted to codes through idTypeCodes and
            // countryCodes.
            shareholder.IdTypeCode = idTypeCodes.Dm_sfzjlxDm(dataRow["sfzjzl"].ToString().Trim());
          }
          if (dataRow["zjhm"] != null && !string.IsNullOrEmpty(dataRow["zjhm"].ToString()))
          {
            shareholder.IdNumber = dataRow["zjhm"].ToString().Trim();
          }
          if (dataRow["tzbl"] != null && !string.IsNullOrEmpty(dataRow["tzbl"].ToString()))
          {
            // Parsing uses the current culture, and non-numeric text throws FormatException, which
            // reaches the catch in worker_DoWork. The matching *Specified flag is set only when a
            // value was parsed, so XmlSerializer omits the number otherwise.
            shareholder.InvestmentRatio = Convert.ToDouble(dataRow["tzbl"].ToString().Trim());
            shareholder.InvestmentRatioSpecified = true;
          }
          if (dataRow["dnje"] != null && !string.IsNullOrEmpty(dataRow["dnje"].ToString()))
          {
            shareholder.ReturnableInvestmentAmount = Convert.ToDouble(dataRow["dnje"].ToString().Trim());
            shareholder.ReturnableInvestmentAmountSpecified = true;
          }
          if (dataRow["gjdq"] != null && !string.IsNullOrEmpty(dataRow["gjdq"].ToString()))
          {
            shareholder.CountryCode = countryCodes.Dm_gjhdqDm(dataRow["gjdq"].ToString().Trim()).Trim();
          }
          shareholders[index] = shareholder;
          index++;
        }
        // With an empty table the grid keeps no list, but it is still attached to the request.
        shareholderGrid.qyzygdjfhqkGridlbVo = shareholders;
      }
      a000000Ywbd.qyzygdjfhqkGrid = shareholderGrid;
      request.A000000 = a000000Ywbd;
      taxpayerInfo.RegistrationNo = AppUI.CompanyInformation.Model.Instance.djxh;
      taxpayerInfo.TaxPeriodStart = AppUI.CompanyInformation.Model.Instance.skssqq;
      taxpayerInfo.TaxPeriodEnd = AppUI.CompanyInformation.Model.Instance.skssqz;
      taxpayerInfo.DeclarationItemCode = "11";
      taxpayerInfo.VoucherTypeCode = "";
      taxpayerInfo.VoucherNo = "";
      taxpayerInfo.DeclarationUuid = "";
      request.nsrxxJhVO = taxpayerInfo;
      // The full request is serialized for sending. The A000000 part alone is kept in BasicInfoXml
      // for BuildDeclarationXml.
      string requestXml = PublicMethod.ObjectToXmlSerializer(request);
      BasicInfoXml = PublicMethod.ObjectToXmlSerializer(a000000Ywbd);
      string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Top3.xml");
      string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Footer1.xml");
      string header = "";
      string footer = "";
      // The header template's "zgswksfj" placeholder is replaced by the taxpayer's tax office
      // code; the footer is used as read.
      using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
      {
        using (StreamReader streamReader = new StreamReader(stream))
        {
          header = streamReader.ReadToEnd().Replace("zgswksfj", AppUI.CompanyInformation.Model.Instance.djvo.zgswskfjDm);
        }
      }
      using (FileStream stream2 = new FileStream(path2, FileMode.Open, FileAccess.Read))
      {
        using (StreamReader streamReader2 = new StreamReader(stream2))
        {
          footer = streamReader2.ReadToEnd();
        }
      }
      // Line breaks are removed so the request becomes one line. The root element is then renamed
      // to taxML with its xsi type, schema location and namespace attributes, and the xsd
      // namespace declaration is dropped.
      requestXml = requestXml.Replace("\r", "").Replace("\n", "");
      requestXml = requestXml.Replace("</HXZGSB10067Request", "</taxML").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
      requestXml = requestXml.Replace("<HXZGSB10067Request", "<taxML xsi:type=\"HXZGSB10067Request\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_10067_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
      requestXml = header + requestXml;
      requestXml += footer;
      // A UTF8Encoding built with false writes no byte order mark. The next line also removes a
      // U+FEFF character sitting right before <taxML where header and body join.
      UTF8Encoding uTF8Encoding = new UTF8Encoding(false);
      requestXml = requestXml.Replace(">\uFEFF<taxML", "><taxML").Replace("21300wsbs00", "21300xtbs00");
      // The copy is overwritten on every call and reflects only the latest request.
      string requestCopyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Datajcxx.xml");
      using (StreamWriter streamWriter = new StreamWriter(requestCopyPath, false, uTF8Encoding))
      {
        streamWriter.WriteLine(requestXml);
      }
      string serviceId = "GT3/QYSDSCZZSNBBCNSRJBXX/1.0";
      serviceIdList += serviceId;
      serviceIdList += "#";
      reportBodyList += requestXml;
      reportBodyList += "#";
    }

    /// <summary>
    /// Looks up the id-type code for a type name in idTypeDataSet. Single quotes are doubled for
    /// DataTable.Select filter syntax, and a null name is treated as empty. No match leaves
    /// sfzjzlDm unchanged; with several matches the last row's code is kept, and a DBNull code
    /// becomes "".
    /// </summary>
    private void LoadIdTypeCode(QyzygdGridlbVO shareholder, string sfzjlxmc)
    {
      DataRow[] rows = idTypeDataSet.Tables[0].Select("SFZJLXMC='" + (sfzjlxmc ?? "").Replace("'", "''") + "'");
      if (rows == null || rows.Length == 0)
      {
        return;
      }
      foreach (DataRow dataRow in rows)
      {
        shareholder.sfzjzlDm = ((dataRow["SFZJLX_DM"] == null) ? "" : dataRow["SFZJLX_DM"].ToString().Trim());
      }
    }

    /// <summary>
    /// Concatenates the declaration in a fixed element order inside a taxML root. BasicInfoXml,
    /// MainReportXml and OtherSupplementXml are used as they currently stand, and a null one yields
    /// an empty element. BasicInfoXml therefore needs SubmitCompanyInfo to have run first.
    /// </summary>
    public string BuildDeclarationXml()
    {
      string context = string.Empty;
      string rootStart = "<taxML xsi:type=\"SwzjJc2bQtQysdshsqjzcfxtsRequest\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_SWZJ_JC2B_QT_QYSDSHSQJZCFXTS_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
      string basicInfo = "<A000000>" + BasicInfoXml + "</A000000>";
      string filledReports = "<yxtbbdstr>" + GetTbqk() + "</yxtbbdstr>";
      string mainReport = "<ywbw>" + MainReportXml + "</ywbw>";
      string otherSupplement = "<qtbcxx>" + OtherSupplementXml + "</qtbcxx>";
      string registrationNo = "<djxh>" + AppUI.CompanyInformation.Model.Instance.djxh + "</djxh>";
      string periodStart = "<skssqq>" + AppUI.CompanyInformation.Model.Instance.skssqq + "</skssqq>";
      string periodEnd = "<skssqz>" + AppUI.CompanyInformation.Model.Instance.skssqz + "</skssqz>";
      string rootEnd = "</taxML>";
      string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Top2.xml");
      string path2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\Footer.xml");
      string header = "";
      string footer = "";
      using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
      {
        using (StreamReader streamReader = new StreamReader(stream))
        {
          header = streamReader.ReadToEnd().Replace("zgswksfj", AppUI.CompanyInformation.Model.Instance.djvo.zgswskfjDm);
        }
      }
      using (FileStream stream2 = new FileStream(path2, FileMode.Open, FileAccess.Read))
      {
        using (StreamReader streamReader2 = new StreamReader(stream2))
        {
          footer = streamReader2.ReadToEnd();
        }
      }
      context = rootStart + basicInfo + filledReports + mainReport + otherSupplement + registrationNo + periodStart + periodEnd + rootEnd;
      // Element names ending in "1" are renamed to their plain form so they match the names in the
      // serialized basic-information part.
      context = context.Replace("qyzygdjfhqkGridlbVo1", "qyzygdjfhqkGridlbVo").Replace("qyjcxxbForm1", "qyjcxxbForm").Replace("A000000Ywbd1", "A000000Ywbd")
        .Replace("A000000YwbdQyzygdjfhqkGrid1", "A000000YwbdQyzygdjfhqkGrid");
      context = context.Replace("\r", "").Replace("\n", "");
      context = header + context + footer;
      // After the template wrap, the stray U+FEFF before <taxML is removed, the receiver value is
      // normalized as in SubmitCompanyInfo, and the template's service name is swapped for this
      // declaration's.
      context = context.Replace(">\uFEFF<taxML", "><taxML").Replace("21300wsbs00", "21300xtbs00").Replace("SWZJ.HXZG.SB.JMQYSDSCZZSNBSAVE", "SWZJ.J2QS.QT.QYSDSHSQJZCFXTS");
      return context;
    }

    /// <summary>
    /// Joins each non-empty bdbh except "1" with commas and drops the trailing comma. For example,
    /// rows "1", "3", "5" give "3,5". An empty or null table gives "", and duplicates are kept.
    /// </summary>
    public string GetTbqk()
    {
      string result = "";
      DataTable sbbd = new BLL.CompanyInformation().GetSbbd();
      if (sbbd != null && sbbd.Rows.Count > 0)
      {
        DataRow[] rows = sbbd.Select();
        foreach (DataRow dataRow in rows)
        {
          if (dataRow["bdbh"] != null && !string.IsNullOrEmpty(dataRow["bdbh"].ToString()) && dataRow["bdbh"].ToString() != "1")
          {
            result = result + dataRow["bdbh"].ToString() + ",";
          }
        }
      }
      if (result.Length > 0)
      {
        result = result.Substring(0, result.Length - 1);
      }
      return result;
    }

    /// <summary>
    /// Finds rows whose BbCode equals the given code with tb='1'. It appends the digit '1' to
    /// strtbb if any exist and '0' otherwise, so repeated calls build one digit per code. The
    /// matching rows are returned.
    /// </summary>
    private static DataRow[] GetIsTb(ref string strtbb, DataTable dtbb, string BbCode)
    {
      DataRow[] rows = dtbb.Select("BbCode='" + (BbCode ?? "").Replace("'", "''") + "' and tb='1'");
      if (rows.Length != 0)
      {
        strtbb += 1;
      }
      else
      {
        strtbb += 0;
      }
      return rows;
    }

    /// <summary>
    /// When hdfs is not "1", only UpdateXml runs and nothing is sent from here.
    /// </summary>
    private void worker_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        if (companyInfo.hdfs != "1")
        {
          UpdateXml();
          return;
        }
        string tbqk = GetTbqk();
        // The lists are assigned here rather than appended, so each run starts fresh. This first
        // id and body pair up, and SubmitCompanyInfo then appends its own pair.
        reportBodyList = AppUI.WebDeclare.TaxXmlRequests.GetHXZGSB10069Request(tbqk) + "#";
        serviceIdList = "GT3/QYSDSNDSBTBBDSAVE/1.0#";
        SubmitCompanyInfo();
        ExportEnterpriseIncomeTaxReport();
        // This runs on the worker thread, so serviceResponse is read only in the completed handler,
        // which runs after this method has finished.
        serviceResponse = PublicMethod.GetSbDataMore(serviceIdList, reportBodyList.Trim());
      }
      catch (Exception ex)
      {
        // Errors are shown here, which means the completed handler still runs. In that case
        // serviceResponse is cleared so no earlier result is reported.
        serviceResponse = null;
        MessageBox.Show("导出错误" + ex.Message);
      }
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The wait dialog is closed first so it goes away on both the error and the response paths.
      wait.Close();
      // A null response means the catch in worker_DoWork already showed the error.
      if (serviceResponse == null)
      {
        return;
      }
      string[] results = serviceResponse.Split('#');
      string messages = string.Empty;
      string reasons = string.Empty;
      bool success = true;
      foreach (string rtn_xml in results)
      {
        Rtn_msg rtn_msg = new Rtn_msg();
        // Each '#'-separated segment is parsed into its own Rtn_msg.
        PublicMethod.RefreshSetValue(rtn_xml, rtn_msg, typeof(Rtn_msg));
        // A response counts as accepted only when both the transport code and the business code
        // indicate success. Any rejected entry clears success, so after the loop it reflects
        // all responses.
        if (rtn_msg.rtn_code == "0" && rtn_msg.Code == "000")
        {
          continue;
        }
        success = false;
        messages = messages + rtn_msg.Message + "#";
        // For each rejected entry, reasons collects the reason, model.jsurl and the raw response
        // XML so the error dialog can show them.
        reasons = reasons + rtn_msg.Reason + "#" + model.jsurl + rtn_xml;
      }
      // Success is reported only when no segment was rejected.
      if (success)
      {
        MessageBox.Show("申报成功,请登录河北地税电子税务局客户端进行缴费。", "TaxDesk");
        System.Diagnostics.Process.Start("http://www.taxdesk.example/theupdate/SBCG.html");
        return;
      }
      AppUI.WebDeclare.SendError sendError = new AppUI.WebDeclare.SendError();
      sendError.cwxx.Text = messages;
      sendError.cwreason.Text = reasons;
      sendError.ShowDialog();
      // ShowDialog is modal, so the request bodies are written to Data\err.fr only after the error
      // dialog closes. The file is overwritten on each failure.
      string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\err.fr");
      UTF8Encoding encoding = new UTF8Encoding(false);
      using (StreamWriter streamWriter = new StreamWriter(path, false, encoding))
      {
        streamWriter.WriteLine(reportBodyList);
      }
    }
  }
}
