/*
 * Collects the annual related-party report tables that the user has entered, assembles them into
 * one request object and files it with the tax service when the button is clicked. Each report
 * table is stored under HISDATA as its own compressed DataSet file. The handler decompresses each
 * file that exists and copies its rows into the matching section objects, mostly by reflection
 * that pairs column names with public field names. After every section is attached, the request is
 * serialized to XML, its root tag and namespaces are rewritten, and the body is placed between a
 * header and a footer template read from Data. The final text is saved to Data\DataCz.xml and sent
 * through PublicMethod.GetSbData, and the parsed reply decides between a success message and an
 * error dialog followed by writing Data\err.fr.
 */
namespace AppUI.DEMO
{
    using AppUI.CompanyInformation;
    using AppUI.Flash;
    using AppUI.TaxItem;
    using AppUI.WebDeclare;
    using BLL;
    using Entity;
    using Entity.InterfaceInParamTypes;
    using ETaxStarClient;
    using ETaxStarClient.ETaxAgent;
    using DALROTIA.OfflineClient.EIWebServiceHelper;
    using Newtonsoft.Json;
    using System;
    using System.Data;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Web;
    using System.Web.Services;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using WebServiceTest;


    public partial class SjscControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Runs the whole filing on the UI thread. Nothing is sent until GetSbData is called near
        /// the end, and the handler returns only after the reply has been handled, so the form
        /// stays unresponsive while files are read and the service answers. No exception handling
        /// is present, so a failure in any step propagates out of this event handler, and an
        /// exception while sections are being built ends the click before anything is saved or
        /// sent.
        /// </summary>
        private void btnglyw_Click(object sender, EventArgs e)
        {
            // When this flag is set, the whole filing is refused with a message directing the user
            // to file at the service hall, and nothing is built or sent.
            if (Model.Instance.iserror)
            {
                // Every other step sits in the else branch, so when the flag is set this message
                // is the only effect of the click.
                MessageBox.Show("月底最后两天系统结账，请通过大厅进行申报。");
            }
            else
            {

                // All paths are resolved against the application's base directory rather than the
                // process working directory, so HISDATA and Data are found next to the executable
                // however the program was started. The G000000 file holds the shareholder, basic,
                // personnel, department, taxpayer and acceptance tables read below.
                string qyswjgjbxxPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G000000.fr");
                // G100000 is the second required file. It supplies the other-relations form and
                // the related-transaction grid.
                string glxxtjPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G100000.fr");
                // The G101000 file is optional. Its path is built here together with the required
                // ones, while every later table builds its own path just before it is read.
                string glgxbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G101000.fr");
                // Sbb is called only once. The same string drives the confirmation list here and
                // is later stored unchanged in tbbd, so the two cannot disagree within one click.
                string selectedRowIndices = Sbb();
                // The order of these names must match the order of the flags returned by Sbb.
                // Index i of the flag string is paired with rowNames[i].
                string[] rowNames = { "G000000", "G100000", "G101000", "G102000", "G103000", "G104000", "G105000", "G106000", "G107000", "G108000", "G109000", "G110000", "G111000", "G112000", "G113010", "G113020", "G114010", "G114011", "G114020", "G114021", "G114030", "G114031" };
                // Starts empty and grows by one seven-character name per selected table. A
                // selection of all 22 tables gives a 154-character string with no separators.
                string mcText = "";
                DialogResult result;
                // Sbb returns one character per entry of rowNames, in the same order, where "1"
                // marks a selected table. Only a string of exactly 22 characters is accepted; any
                // other length shows the minimum-tables message and stops. For example,
                // "1100000000000000000000" selects G000000 and G100000 and produces the text
                // "G000000G100000". The names are joined with no separator.
                if (selectedRowIndices.Length == 22)
                {
                    // The length test above keeps i inside rowNames, which has exactly 22 entries,
                    // so every index used here has a matching name.
                    for (int i = 0; i < selectedRowIndices.Length; i++)
                    {
                        // Only the exact character 1 selects a table. A 0, a space or any other
                        // character leaves the name out. The flags for G000000 and G100000 are not
                        // inspected here. Whether their data exists is decided later by the file
                        // check, not by the selection.
                        if (selectedRowIndices.Substring(i, 1) == "1")
                        {
                            // When no flag is 1, mcText stays empty and the dialog below shows an
                            // empty list that can still be confirmed with OK.
                            mcText += rowNames[i];
                        }
                    }
                    // Cancelling here returns before any file is read or written and before
                    // anything is sent.
                    result = MessageBox.Show(mcText, "确定后下列表将会申报", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    // OK falls through with nothing to do here. Only Cancel, or closing the box,
                    // which an OKCancel box reports as Cancel, stops the click.
                    if (result == DialogResult.OK)
                    {

                    }
                    else
                    {
                        // Nothing has been read or changed yet, so returning here leaves no
                        // partial state behind.
                        return;
                    }
                }
                else
                {
                    // Any length other than 22 lands here, including an empty string from Sbb.
                    MessageBox.Show("关联业务申报至少申报G000000、G100000", "示例税务");
                    return;
                }



                // Only the G000000 and G100000 files are required. Each later table is read only
                // if its own .fr file exists. A missing file still leaves an empty section object
                // attached to the report.
                if (File.Exists(qyswjgjbxxPath) && File.Exists(glxxtjPath))
                {
                    // ht is the request root. Its class name becomes the root element of the
                    // serialized XML and is rewritten to taxML further down by plain text
                    // replacement, so that replacement relies on this exact type name.
                    HXZGSB01891Request ht = new HXZGSB01891Request();

                    // The other-info block is built only from constants and registration values.
                    // It does not depend on any HISDATA file.
                    FilingOtherInfo jd = new FilingOtherInfo();
                    jd.RegistrationNo = md.djxh;
                    // NoticeUuid and AllFlag are given empty strings rather than left null, so
                    // both hold a defined value when the request is serialized.
                    jd.NoticeUuid = "";
                    jd.AllFlag = "";
                    // scenceCs is a fixed literal and is the same for every filing made through
                    // this handler.
                    jd.scenceCs = "zcsb";
                    // Industry and economic type codes are taken from the registration data held
                    // on md.
                    jd.IndustryCode = md.djvo.hyDm;
                    // This is the one code in the block that is a literal rather than read from
                    // md, so every filing carries the same region code whatever the registration
                    // data says.
                    jd.RegionCode = "130102001";   //此处暂规定石家庄长安区的行政区划为130102001
                    jd.EconomicTypeCode = md.djvo.jdxzDm;
                    // The header template later inserts the branch code from Model.Instance.djvo,
                    // while this field takes it from md.djvo. The body and the header each get
                    // their own copy of the value.
                    jd.TaxBureauCode = md.djvo.zgswskfjDm;   //主管税务所分局代码
                    // The extra filing info travels alongside the report body in the same request.
                    ht.SBSBbcTjqtxxVO = jd;


                    // The report aggregate receives one section object per table code below, in
                    // report order, and is attached to ht just before serialization.
                    RelatedBusinessReport qyndglywwlbgywbw = new RelatedBusinessReport();

                    // The G000000 section is the only one whose missing data can abort the click.
                    // Its sub-forms are filled in this order: shareholders, basic info, personnel,
                    // departments, taxpayer, acceptance.
                    qyndglywwlbg2016_G000000 qyndglywwlbg2016_G000000 = new qyndglywwlbg2016_G000000();


                    // The outer check has already confirmed this file. This test only matters in
                    // the short window between the two checks.
                    if (File.Exists(qyswjgjbxxPath))
                    {
                        // Each .fr file is a compressed DataSet. Table names inside it, such as
                        // qygdxx, jbxx and nsrxx, are looked up by exact name. A name the file
                        // does not contain gives null, not an exception.
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(qyswjgjbxxPath);
                        // A present table with zero rows still passes this test and gives an empty
                        // shareholder array, so an empty table does not stop the filing.
                        if (ds.Tables["qygdxx"] != null)
                        {
                            // The array length is fixed from Rows.Count before the loop, and the
                            // index below runs from 0 to Count minus 1. For example, three rows
                            // fill slots 0, 1 and 2.
                            ShareholderRowVO[] qygdzyxxzbacArray = new ShareholderRowVO[ds.Tables["qygdxx"].Rows.Count];
                            // The write index starts at 0 and is advanced by hand after each
                            // store, so it always equals the number of rows already copied.
                            int qywgdDataRowIndex = 0;
                            // Each cell is read as text through ToString, so the stored column
                            // type does not matter. A DBNull cell gives an empty string and is
                            // skipped by the test below.
                            foreach (DataRow rowqyswgd in ds.Tables["qygdxx"].Rows)
                            {
                                // A new object per row keeps the values of one row out of the
                                // next. Fields whose cells are empty keep the defaults of this new
                                // instance.
                                ShareholderRowVO qygdxxginfo = new ShareholderRowVO();
                                // Every column of the table is tried against the target type. A
                                // column whose name the type lacks is tolerated only while its
                                // cell is empty in the row being copied.
                                foreach (DataColumn column in ds.Tables["qygdxx"].Columns)
                                {
                                    // Empty cells are skipped, so the matching field keeps its
                                    // type default. Each non-empty column must have a public field
                                    // with exactly the same name on the target type. Otherwise
                                    // GetField returns null and the following line throws, which
                                    // aborts the whole submission.
                                    if (!string.IsNullOrEmpty(rowqyswgd[column.ColumnName].ToString()))
                                    {

                                        // GetField with only a name matches public fields by
                                        // exact, case-sensitive name. A public property of the
                                        // same name is not found, and neither is a non-public
                                        // field.
                                        FieldInfo field = qygdxxginfo.GetType().GetField(column.ColumnName);

                                        // The cell text is trimmed and converted to the field's
                                        // declared type. For a numeric field, text such as
                                        // "1,234.5" or "abc" is parsed according to the current
                                        // culture and throws if it cannot be parsed.
                                        object fieldValue = Convert.ChangeType(rowqyswgd[column.ColumnName].ToString().Trim(), field.FieldType);
                                        // Convert.ChangeType does not convert into Nullable<T>, so
                                        // a field declared as a nullable value type throws here
                                        // whenever its cell is non-empty. String, numeric and
                                        // DateTime fields convert directly from the trimmed text.
                                        field.SetValue(qygdxxginfo, fieldValue);
                                    }
                                }
                                // Rows keep the order they have in the DataTable. The index
                                // advances once per row, so the array is filled exactly with no
                                // gaps.
                                qygdzyxxzbacArray[qywgdDataRowIndex] = qygdxxginfo;
                                // The counter advances only after the store, because it serves
                                // purely as the slot index for the next row.
                                qywgdDataRowIndex++;
                            }
                            // The shareholder array is wrapped in its grid object before being
                            // attached. The section holds the grid, not the bare array.
                            qygdxxGrid qygdxxgridinfo = new qygdxxGrid();
                            qygdxxgridinfo.qygdxxGridlbVO = qygdzyxxzbacArray;
                            qyndglywwlbg2016_G000000.qygdxxGrid = qygdxxgridinfo;
                        }
                        else
                        {
                            // The shareholder table is mandatory. Without it the user is told the
                            // message was not generated, and nothing is saved or sent.
                            MessageBox.Show("未填写股东信息，报文未生成");
                            // Returning here discards ht and everything built so far. No XML is
                            // produced and no file under Data is touched.
                            return;
                        }


                        // The basic-info form is attached only after its table is found, because a
                        // missing table returns before the assignment below.
                        BasicInfoForm jbxxfm = new BasicInfoForm();
                        if (ds.Tables["jbxx"] != null)
                        {
                            // The first row is fetched again on every column pass. It is the same
                            // row each time, so the result is unchanged whether the fetch sits
                            // inside or outside the loop.
                            foreach (DataColumn columnjbxx in ds.Tables["jbxx"].Columns)
                            {
                                // Only the first row of jbxx is used. A jbxx table with zero rows
                                // makes Rows[0] throw, while extra rows are ignored.
                                DataRow rowjbxx = ds.Tables["jbxx"].Rows[0];
                                if (!string.IsNullOrEmpty(rowjbxx[columnjbxx.ColumnName].ToString()))
                                {

                                    // The same lookup rule as for shareholder rows applies: every
                                    // non-empty column needs a public field of exactly that name
                                    // on BasicInfoForm.
                                    FieldInfo field = jbxxfm.GetType().GetField(columnjbxx.ColumnName);

                                    object fieldValue = Convert.ChangeType(rowjbxx[columnjbxx.ColumnName].ToString().Trim(), field.FieldType);
                                    field.SetValue(jbxxfm, fieldValue);
                                }
                            }
                        }
                        else
                        {
                            // Missing basic information aborts in the same way as missing
                            // shareholder data.
                            MessageBox.Show("未填写关联业务表的基本信息,报文生成失败！");
                            return;
                        }
                        // This line is reached only when jbxx existed, so at this point the
                        // section always carries a form that has either been populated or left at
                        // its defaults.
                        qyndglywwlbg2016_G000000.jbxxForm = jbxxfm;




                        // Key personnel and department grids are optional. When their tables are
                        // absent, the corresponding grid stays null in the message.
                        if (ds.Tables["qygjglryxx"] != null)
                        {

                            // Personnel rows are mapped the same way as shareholder rows, one
                            // element per row in table order.
                            qygjglryxxGridlbVO[] rryfzyxxzbacArray = new qygjglryxxGridlbVO[ds.Tables["qygjglryxx"].Rows.Count];
                            int qywgjDataRowIndex = 0;
                            // Each personnel row gets its own qygjglryxxGridlbVO, so a field left
                            // empty in one row is not carried over from the row before.
                            foreach (DataRow rowqyswgj in ds.Tables["qygjglryxx"].Rows)
                            {
                                qygjglryxxGridlbVO qygjglryxxginfo = new qygjglryxxGridlbVO();
                                foreach (DataColumn column in ds.Tables["qygjglryxx"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowqyswgj[column.ColumnName].ToString()))
                                    {

                                        FieldInfo field = qygjglryxxginfo.GetType().GetField(column.ColumnName);

                                        // A cell that cannot be converted to its field's type
                                        // throws here and ends the click before anything is saved
                                        // or sent.
                                        object fieldValue = Convert.ChangeType(rowqyswgj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(qygjglryxxginfo, fieldValue);
                                    }
                                }
                                rryfzyxxzbacArray[qywgjDataRowIndex] = qygjglryxxginfo;
                                qywgjDataRowIndex++;
                            }
                            qygjglryxxGrid qygjglryxxgridinfo = new qygjglryxxGrid();
                            qygjglryxxgridinfo.qygjglryxxGridlbVO = rryfzyxxzbacArray;
                            qyndglywwlbg2016_G000000.qygjglryxxGrid = qygjglryxxgridinfo;
                        }
                        // Department rows follow the same pattern and are likewise attached only
                        // when their table is present.
                        if (ds.Tables["qybmxx"] != null)
                        {

                            qybmxxGridlbVO[] qybmxxzbacArray = new qybmxxGridlbVO[ds.Tables["qybmxx"].Rows.Count];
                            int qyfxDataRowIndex = 0;
                            foreach (DataRow rowqyfx in ds.Tables["qybmxx"].Rows)
                            {
                                qybmxxGridlbVO qybmxxginfo = new qybmxxGridlbVO();
                                foreach (DataColumn column in ds.Tables["qybmxx"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowqyfx[column.ColumnName].ToString()))
                                    {

                                        // Department column names must match the public fields of
                                        // qybmxxGridlbVO exactly, including case.
                                        FieldInfo field = qybmxxginfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowqyfx[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(qybmxxginfo, fieldValue);
                                    }
                                }
                                qybmxxzbacArray[qyfxDataRowIndex] = qybmxxginfo;
                                qyfxDataRowIndex++;
                            }
                            qybmxxGrid qybmxxgridinfo = new qybmxxGrid();
                            qybmxxgridinfo.qybmxxGridlbVO = qybmxxzbacArray;
                            qyndglywwlbg2016_G000000.qybmxxGrid = qybmxxgridinfo;
                        }

                        // The taxpayer form is created before the table check, so that one object
                        // is attached on every path through the branches below.
                        nsrxxForm nsrjbxx = new nsrxxForm();
                        if (ds.Tables["nsrxx"] != null)
                        {
                            // Taxpayer information is copied only when the table has exactly one
                            // row. With zero or several rows, the form is attached with all fields
                            // at their defaults.
                            if (ds.Tables["nsrxx"].Rows.Count == 1)
                            {
                                // The one-row check above guarantees that Rows[0] exists here. The
                                // jbxx block indexes Rows[0] with no such check.
                                foreach (DataColumn columnnn in ds.Tables["nsrxx"].Columns)
                                {
                                    DataRow rowjbxx = ds.Tables["nsrxx"].Rows[0];
                                    if (!string.IsNullOrEmpty(rowjbxx[columnnn.ColumnName].ToString()))
                                    {

                                        FieldInfo field = nsrjbxx.GetType().GetField(columnnn.ColumnName);

                                        // Values from the single taxpayer row are trimmed before
                                        // conversion, just like the grid cells.
                                        object fieldValue = Convert.ChangeType(rowjbxx[columnnn.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(nsrjbxx, fieldValue);
                                    }
                                }
                            }
                            else
                            {
                            }

                        }
                        else
                        {
                            // A missing taxpayer table only shows a notice. Building continues and
                            // an empty taxpayer form is still attached.
                            MessageBox.Show("纳税人信息不存在");
                        }
                        // The form is attached on all three paths: values copied, values left at
                        // defaults, or table missing. The section therefore always has a taxpayer
                        // form.
                        qyndglywwlbg2016_G000000.nsrxxForm = nsrjbxx;

                        // The acceptance form mixes file values with fixed ones. The three agent
                        // fields may come from the file, while the acceptor, the date and the
                        // office are set below regardless of the file.
                        slxxForm slxx = new slxxForm();
                        if (ds.Tables["slxx"] != null)
                        {
                            // With zero rows or several rows, the agent values in the file are
                            // ignored entirely and only the fixed values are set.
                            if (ds.Tables["slxx"].Rows.Count == 1)
                            {
                                // The DataRow indexer returns DBNull.Value for an empty cell
                                // rather than null, so the IsNullOrEmpty test is what actually
                                // skips empty values.
                                DataRow rowslxx = ds.Tables["slxx"].Rows[0];
                                // The acceptance fields are copied by name rather than by
                                // reflection, so only these three columns are read. Each is taken
                                // only when non-empty. The table must still contain all three
                                // columns, because indexing a column name it does not have throws.
                                if (rowslxx["dljbr"] != null && !string.IsNullOrEmpty(rowslxx["dljbr"].ToString()))
                                {
                                    // These three values are copied without Trim, unlike the
                                    // reflection-mapped fields, so any spaces around them in the
                                    // file reach the message.
                                    slxx.dljbr = rowslxx["dljbr"].ToString();
                                }
                                if (rowslxx["dljbrzyzjhm"] != null && !string.IsNullOrEmpty(rowslxx["dljbrzyzjhm"].ToString()))
                                {
                                    slxx.dljbrzyzjhm = rowslxx["dljbrzyzjhm"].ToString();
                                }
                                if (rowslxx["dlsbrq"] != null && !string.IsNullOrEmpty(rowslxx["dlsbrq"].ToString()))
                                {
                                    slxx.dlsbrq = rowslxx["dlsbrq"].ToString();
                                }
                            }
                        }
                        // The acceptor and accepting office are always set to the same fixed code,
                        // whatever the file contains. The acceptance date comes from the server
                        // time held in the model.
                        slxx.slr = "21300wsbs00";
                        // slrq takes its value from md.fwqtime at the moment of the click. The
                        // file has no influence on it.
                        slxx.slrq = md.fwqtime;
                        slxx.slswjg = "21300wsbs00";
                        qyndglywwlbg2016_G000000.slxxForm = slxx;
                        // The raw 22-character selection string is sent as tbbd, so the service
                        // sees which tables the user chose. Every section below is still attached
                        // to the message whether or not its flag is "1".
                        qyndglywwlbg2016_G000000.tbbd = selectedRowIndices;//填报表单
                    }
                    else
                    {
                        // This branch runs only if the G000000 file disappears between the
                        // existence check above and this point.
                        MessageBox.Show("生成报文失败！");
                        // When this return is taken, no message has been sent and nothing has been
                        // written.
                        return;
                    }
                    // The G000000 section is attached before the later sections are read. A
                    // failure in any later table still stops the whole click, because nothing is
                    // sent until every section is built.
                    qyndglywwlbgywbw.qyndglywwlbg2016_G000000 = qyndglywwlbg2016_G000000;

                    //关联方信息
                    qyndglywwlbg2016_G100000 qyndglywwlbg2016_G100000 = new qyndglywwlbg2016_G100000();

                    // The outer check has already confirmed this file. If the file vanished in the
                    // meantime, the G100000 section is sent empty instead of aborting the way
                    // G000000 does.
                    if (File.Exists(glxxtjPath))
                    {
                        // A second DataSet is decompressed for this file. The variable name is
                        // reused inside a new block, so nothing from the G000000 data carries
                        // over.
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(glxxtjPath);


                        // Fields that are not set below stay at the defaults of the new form.
                        OtherRelationInfoForm qtglxxfm = new OtherRelationInfoForm();
                        // Only the first row of glzzxx is used, and the table must have at least
                        // one row if it is present. Here the field is looked up before the empty
                        // check, so even an empty cell needs a matching field name.
                        if (ds.Tables["glzzxx"] != null)
                        {
                            // Every column of glzzxx is visited, including those whose cells are
                            // empty.
                            foreach (DataColumn columnglzzxx in ds.Tables["glzzxx"].Columns)
                            {
                                DataRow rowqtgl = ds.Tables["glzzxx"].Rows[0];
                                FieldInfo field = qtglxxfm.GetType().GetField(columnglzzxx.ColumnName);
                                if (!string.IsNullOrEmpty(rowqtgl[columnglzzxx.ColumnName].ToString()))
                                {

                                    // Values pass through Trim and Convert.ChangeType just as in
                                    // the grid blocks, so the same culture-dependent parsing
                                    // applies.
                                    object fieldValue = Convert.ChangeType(rowqtgl[columnglzzxx.ColumnName].ToString().Trim(), field.FieldType);
                                    field.SetValue(qtglxxfm, fieldValue);
                                }
                            }
                        }
                        // The other-relations form is attached even when its table is absent, in
                        // which case all its fields are at their defaults.
                        qyndglywwlbg2016_G100000.qtglxxForm = qtglxxfm;

                        // The transaction grid is created before the table check and attached even
                        // when gljyxx is absent. In that case its row array stays unset.
                        RelatedTransactionGrid glxxtj = new RelatedTransactionGrid();
                        if (ds.Tables["gljyxx"] != null)
                        {
                            // Elements here are RelatedTransactionRowVO, which is a different row
                            // type from the RelatedTransactionRow used for the G108000 grid.
                            // Column names must match whichever type a table is mapped into.
                            RelatedTransactionRowVO[] zzgljyxxArray = new RelatedTransactionRowVO[ds.Tables["gljyxx"].Rows.Count];
                            int zzgljyDataRowIndex = 0;
                            // Each related-transaction row becomes one element in the output grid,
                            // in table order.
                            foreach (DataRow rowglxxtj in ds.Tables["gljyxx"].Rows)
                            {
                                RelatedTransactionRowVO gljyxx = new RelatedTransactionRowVO();
                                foreach (DataColumn column in ds.Tables["gljyxx"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowglxxtj[column.ColumnName].ToString()))
                                    {

                                        // As in the other grids, non-empty cells need a public
                                        // field of the same name on RelatedTransactionRowVO.
                                        FieldInfo field = gljyxx.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowglxxtj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(gljyxx, fieldValue);
                                    }
                                }
                                zzgljyxxArray[zzgljyDataRowIndex] = gljyxx;
                                zzgljyDataRowIndex++;
                            }
                            glxxtj.gljyxxGridlbVO = zzgljyxxArray;
                        }
                        qyndglywwlbg2016_G100000.gljyxxGrid = glxxtj;
                    }
                    // The G100000 section is attached whether or not its file could be read, so
                    // the aggregate always has an entry for it.
                    qyndglywwlbgywbw.qyndglywwlbg2016_G100000 = qyndglywwlbg2016_G100000;
                    // From this section on every table is optional. A missing file leaves the
                    // section without a grid, but the empty section is still attached.
                    qyndglywwlbg2016_G101000 qyndglywwlbg2016_G101000 = new qyndglywwlbg2016_G101000();

                    if (File.Exists(glgxbPath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(glgxbPath);
                        // The grid object is created only when the file exists. If the table is
                        // missing, the grid is attached with no rows.
                        glgxbGrid glgxbinfo = new glgxbGrid();
                        // In this file and the single-grid files that follow, the table carries
                        // the same name as the report code. The grid is attached empty when that
                        // table is missing.
                        if (ds.Tables["G101000"] != null)
                        {
                            // Each row of the G101000 table becomes one glgxbGridlbVO element, in
                            // row order.
                            glgxbGridlbVO[] gljyxxArray = new glgxbGridlbVO[ds.Tables["G101000"].Rows.Count];
                            int glgxDataRowIndex = 0;
                            foreach (DataRow rowgxj in ds.Tables["G101000"].Rows)
                            {
                                glgxbGridlbVO glxgxj = new glgxbGridlbVO();
                                foreach (DataColumn column in ds.Tables["G101000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowgxj[column.ColumnName].ToString()))
                                    {

                                        FieldInfo field = glxgxj.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowgxj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(glxgxj, fieldValue);
                                    }
                                }
                                gljyxxArray[glgxDataRowIndex] = glxgxj;
                                glgxDataRowIndex++;
                            }
                            glgxbinfo.glgxbGridlbVO = gljyxxArray;
                        }
                        qyndglywwlbg2016_G101000.glgxbGrid = glgxbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G101000 = qyndglywwlbg2016_G101000;


                    //有形资产所有权交易
                    qyndglywwlbg2016_G102000 qyndglywwlbg2016_G102000 = new qyndglywwlbg2016_G102000();
                    // From here on each path is computed right before it is used. All of them
                    // point into the same HISDATA folder under the base directory.
                    string zxysyqpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G102000.fr");

                    if (File.Exists(zxysyqpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(zxysyqpath);
                        // The grid is created inside the file check, so the section holds it only
                        // when the file exists, whether or not the table has rows.
                        TangibleOwnershipTransactionGrid yxzcsbinfo = new TangibleOwnershipTransactionGrid();

                        if (ds.Tables["G102000"] != null)
                        {
                            // Rows of G102000 become TangibleOwnershipTransactionRow elements. The
                            // grid exposes them through Rows rather than through a member named
                            // after the table.
                            TangibleOwnershipTransactionRow[] yxzcsbzbacArray = new TangibleOwnershipTransactionRow[ds.Tables["G102000"].Rows.Count];
                            int zcsbDataRowIndex = 0;
                            foreach (DataRow rowzczcsb in ds.Tables["G102000"].Rows)
                            {
                                TangibleOwnershipTransactionRow zcsbzerowszbInfo = new TangibleOwnershipTransactionRow();
                                foreach (DataColumn column in ds.Tables["G102000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzczcsb[column.ColumnName].ToString()))
                                    {
                                        // Here the lookup runs after the empty test, so a column
                                        // is checked against the row type only in rows where it is
                                        // filled. For example, a column with no matching field
                                        // passes while its cells are blank and throws at the first
                                        // row where it has a value.
                                        FieldInfo field = zcsbzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzczcsb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(zcsbzerowszbInfo, fieldValue);
                                    }

                                }
                                yxzcsbzbacArray[zcsbDataRowIndex] = zcsbzerowszbInfo;
                                zcsbDataRowIndex++;
                            }
                            yxzcsbinfo.Rows = yxzcsbzbacArray;
                        }
                        // The grid is stored in yxzcsyqjybGrid. By default XmlSerializer takes the
                        // element name from this member name, not from the grid's type name.
                        qyndglywwlbg2016_G102000.yxzcsyqjybGrid = yxzcsbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G102000 = qyndglywwlbg2016_G102000;

                    //无形资产所有权交易
                    qyndglywwlbg2016_G103000 qyndglywwlbg2016_G103000 = new qyndglywwlbg2016_G103000();
                    // The intangible-ownership table follows the same mapping, and both its file
                    // and its table are named G103000.
                    string wxzcsyqjybpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G103000.fr");

                    if (File.Exists(wxzcsyqjybpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(wxzcsyqjybpath);
                        IntangibleOwnershipTransactionGrid wxzcsbinfo = new IntangibleOwnershipTransactionGrid();

                        if (ds.Tables["G103000"] != null)
                        {
                            IntangibleOwnershipTransactionRow[] wxzcsbzbacArray = new IntangibleOwnershipTransactionRow[ds.Tables["G103000"].Rows.Count];
                            int wxzcsbDataRowIndex = 0;
                            foreach (DataRow rowzczcsb in ds.Tables["G103000"].Rows)
                            {
                                IntangibleOwnershipTransactionRow wxzcsbzerowszbInfo = new IntangibleOwnershipTransactionRow();
                                foreach (DataColumn column in ds.Tables["G103000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzczcsb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = wxzcsbzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzczcsb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(wxzcsbzerowszbInfo, fieldValue);
                                    }

                                }
                                wxzcsbzbacArray[wxzcsbDataRowIndex] = wxzcsbzerowszbInfo;
                                wxzcsbDataRowIndex++;
                            }
                            wxzcsbinfo.Rows = wxzcsbzbacArray;
                        }
                        qyndglywwlbg2016_G103000.wxzcsyqjybGrid = wxzcsbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G103000 = qyndglywwlbg2016_G103000;
                    //有形资产使用权交易
                    qyndglywwlbg2016_G104000 qyndglywwlbg2016_G104000 = new qyndglywwlbg2016_G104000();
                    // G104000 rows map into TangibleUsageTransactionRow by column name, using the
                    // same per-cell trim and convert steps.
                    string yxzcshyqjybpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G104000.fr");

                    if (File.Exists(yxzcshyqjybpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(yxzcshyqjybpath);
                        TangibleUsageTransactionGrid yxzcshbinfo = new TangibleUsageTransactionGrid();

                        if (ds.Tables["G104000"] != null)
                        {
                            // As elsewhere, an empty table gives a zero-length array and the grid
                            // is still attached.
                            TangibleUsageTransactionRow[] yxzcshbzbacArray = new TangibleUsageTransactionRow[ds.Tables["G104000"].Rows.Count];
                            int yxzcshbDataRowIndex = 0;
                            foreach (DataRow rowzczcshbInfo in ds.Tables["G104000"].Rows)
                            {
                                TangibleUsageTransactionRow yxzcshyqjybGridlbVOInfo = new TangibleUsageTransactionRow();
                                foreach (DataColumn column in ds.Tables["G104000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzczcshbInfo[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = yxzcshyqjybGridlbVOInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzczcshbInfo[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(yxzcshyqjybGridlbVOInfo, fieldValue);
                                    }

                                }
                                yxzcshbzbacArray[yxzcshbDataRowIndex] = yxzcshyqjybGridlbVOInfo;
                                yxzcshbDataRowIndex++;
                            }
                            yxzcshbinfo.Rows = yxzcshbzbacArray;
                        }
                        qyndglywwlbg2016_G104000.yxzcshyqjybGrid = yxzcshbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G104000 = qyndglywwlbg2016_G104000;
                    //无形资产使用权交易

                    qyndglywwlbg2016_G105000 qyndglywwlbg2016_G105000 = new qyndglywwlbg2016_G105000();
                    // G105000 mirrors G104000 but maps its rows into
                    // IntangibleUsageTransactionRow.
                    string wxzcshypath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G105000.fr");

                    if (File.Exists(wxzcshypath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(wxzcshypath);
                        // The local names repeat those from the G103000 block. They are new
                        // variables in a separate scope and hold no earlier values.
                        IntangibleUsageTransactionGrid wxzcsbinfo = new IntangibleUsageTransactionGrid();

                        if (ds.Tables["G105000"] != null)
                        {
                            IntangibleUsageTransactionRow[] wxzcsbzbacArray = new IntangibleUsageTransactionRow[ds.Tables["G105000"].Rows.Count];
                            int wxzcsbDataRowIndex = 0;
                            foreach (DataRow rowzczcsb in ds.Tables["G105000"].Rows)
                            {
                                IntangibleUsageTransactionRow wxzcsbzerowszbInfo = new IntangibleUsageTransactionRow();
                                foreach (DataColumn column in ds.Tables["G105000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzczcsb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = wxzcsbzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzczcsb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(wxzcsbzerowszbInfo, fieldValue);
                                    }

                                }
                                wxzcsbzbacArray[wxzcsbDataRowIndex] = wxzcsbzerowszbInfo;
                                wxzcsbDataRowIndex++;
                            }
                            wxzcsbinfo.Rows = wxzcsbzbacArray;
                        }
                        qyndglywwlbg2016_G105000.wxzcshyqjybGrid = wxzcsbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G105000 = qyndglywwlbg2016_G105000;


                    //金融资产交易
                    qyndglywwlbg2016_G106000 qyndglywwlbg2016_G106000 = new qyndglywwlbg2016_G106000();
                    // G106000 rows map into FinancialTransactionRow and are exposed through the
                    // grid's Rows property.
                    string jrzcjybpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G106000.fr");

                    if (File.Exists(jrzcjybpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(jrzcjybpath);
                        FinancialTransactionGrid jrzcjyinfo = new FinancialTransactionGrid();

                        if (ds.Tables["G106000"] != null)
                        {
                            FinancialTransactionRow[] jrzcjybzbacArray = new FinancialTransactionRow[ds.Tables["G106000"].Rows.Count];
                            int jrzcjybDataRowIndex = 0;
                            foreach (DataRow rowzcjrzcjyb in ds.Tables["G106000"].Rows)
                            {
                                FinancialTransactionRow jrzcjybzerowszbInfo = new FinancialTransactionRow();
                                foreach (DataColumn column in ds.Tables["G106000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcjrzcjyb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = jrzcjybzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcjrzcjyb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(jrzcjybzerowszbInfo, fieldValue);
                                    }

                                }
                                jrzcjybzbacArray[jrzcjybDataRowIndex] = jrzcjybzerowszbInfo;
                                jrzcjybDataRowIndex++;
                            }
                            jrzcjyinfo.Rows = jrzcjybzbacArray;
                        }
                        qyndglywwlbg2016_G106000.jrzcjybGrid = jrzcjyinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G106000 = qyndglywwlbg2016_G106000;




                    //关联融资借贷
                    RelatedFinancingReportG107000 qyndglywwlbg2016_G107000 = new RelatedFinancingReportG107000();
                    // G107000 is the file that yields two grids, both read from the same DataSet.
                    // Its section type is RelatedFinancingReportG107000.
                    string glrzjdpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G107000.fr");

                    if (File.Exists(glrzjdpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(glrzjdpath);
                        // The borrowing grid is attached whether or not glrrzj exists, because the
                        // assignment comes after the table check.
                        RelatedBorrowingGrid glrrzjinfo = new RelatedBorrowingGrid();

                        if (ds.Tables["glrrzj"] != null)
                        {
                            // Borrowing rows map into RelatedBorrowingRow, and the lending rows
                            // below map into RelatedLendingRow, so each table must use the field
                            // names of its own type.
                            RelatedBorrowingRow[] glrrzjzbacArray = new RelatedBorrowingRow[ds.Tables["glrrzj"].Rows.Count];
                            int glrrzjDataRowIndex = 0;
                            foreach (DataRow rowzcglrrzj in ds.Tables["glrrzj"].Rows)
                            {
                                RelatedBorrowingRow glrrzjzerowszbInfo = new RelatedBorrowingRow();
                                foreach (DataColumn column in ds.Tables["glrrzj"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcglrrzj[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = glrrzjzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcglrrzj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(glrrzjzerowszbInfo, fieldValue);
                                    }

                                }
                                glrrzjzbacArray[glrrzjDataRowIndex] = glrrzjzerowszbInfo;
                                glrrzjDataRowIndex++;
                            }
                            glrrzjinfo.Rows = glrrzjzbacArray;
                        }
                        // The borrowing grid is built from glrrzj and the lending grid from
                        // glrczj. Both come from the same G107000 file.
                        qyndglywwlbg2016_G107000.RelatedBorrowing = glrrzjinfo;
                        qyndglywwlbg2016_G107000.RelatedBorrowing = glrrzjinfo;

                        // The lending grid does not depend on the borrowing grid. Either table may
                        // be missing without affecting the other.
                        glrczjGrid glrczjinfo = new glrczjGrid();
                        if (ds.Tables["glrczj"] != null)
                        {
                            RelatedLendingRow[] glrczjzbacArray = new RelatedLendingRow[ds.Tables["glrczj"].Rows.Count];
                            int glrczjDataRowIndex = 0;
                            foreach (DataRow rowzcglrczj in ds.Tables["glrczj"].Rows)
                            {
                                RelatedLendingRow glrczjzerowszbInfo = new RelatedLendingRow();
                                foreach (DataColumn column in ds.Tables["glrczj"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcglrczj[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = glrczjzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcglrczj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(glrczjzerowszbInfo, fieldValue);
                                    }

                                }
                                glrczjzbacArray[glrczjDataRowIndex] = glrczjzerowszbInfo;
                                glrczjDataRowIndex++;
                            }
                            glrczjinfo.Rows = glrczjzbacArray;
                        }
                        qyndglywwlbg2016_G107000.glrczjGrid = glrczjinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G107000 = qyndglywwlbg2016_G107000;


                    //劳务交易
                    qyndglywwlbg2016_G108000 qyndglywwlbg2016_G108000 = new qyndglywwlbg2016_G108000();
                    // G108000 rows map into RelatedTransactionRow and are held by gllwbGrid.
                    string lwzcsbpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G108000.fr");

                    if (File.Exists(lwzcsbpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(lwzcsbpath);
                        gllwbGrid gllwbinfo = new gllwbGrid();

                        if (ds.Tables["G108000"] != null)
                        {
                            RelatedTransactionRow[] gllwbzbacArray = new RelatedTransactionRow[ds.Tables["G108000"].Rows.Count];
                            int gllwbDataRowIndex = 0;
                            foreach (DataRow rowzcgllwb in ds.Tables["G108000"].Rows)
                            {
                                // A new row object per DataRow keeps the defaults of each element
                                // independent.
                                RelatedTransactionRow gllwbzerowszbInfo = new RelatedTransactionRow();
                                foreach (DataColumn column in ds.Tables["G108000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcgllwb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = gllwbzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcgllwb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(gllwbzerowszbInfo, fieldValue);
                                    }

                                }
                                gllwbzbacArray[gllwbDataRowIndex] = gllwbzerowszbInfo;
                                gllwbDataRowIndex++;
                            }
                            gllwbinfo.Rows = gllwbzbacArray;
                        }
                        qyndglywwlbg2016_G108000.gllwbGrid = gllwbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G108000 = qyndglywwlbg2016_G108000;

                    // G109000 gathers three parts from one file: a single profit-distribution form
                    // from glhlfp, an equity grid from qyxtz and a shareholder grid from qwwgd.
                    RelatedPartyReportG109000 qyndglywwlbg2016_G109000 = new RelatedPartyReportG109000();
                    string glldlsyfpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G109000.fr");

                    if (File.Exists(glldlsyfpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(glldlsyfpath);
                        // The form is attached even when glhlfp is missing, with all its fields
                        // left at their defaults.
                        ProfitDistributionForm gxhlfpfm = new ProfitDistributionForm();
                        if (ds.Tables["glhlfp"] != null)
                        {
                            foreach (DataColumn columngxhlfp in ds.Tables["glhlfp"].Columns)
                            {
                                // Only the first row of glhlfp is used. A present but empty table
                                // throws.
                                DataRow rowgxhlfp = ds.Tables["glhlfp"].Rows[0];
                                if (!string.IsNullOrEmpty(rowgxhlfp[columngxhlfp.ColumnName].ToString()))
                                {

                                    // Empty cells are skipped before the lookup here, so only
                                    // non-empty columns need a matching field on
                                    // ProfitDistributionForm.
                                    FieldInfo field = gxhlfpfm.GetType().GetField(columngxhlfp.ColumnName);

                                    object fieldValue = Convert.ChangeType(rowgxhlfp[columngxhlfp.ColumnName].ToString().Trim(), field.FieldType);
                                    field.SetValue(gxhlfpfm, fieldValue);
                                }
                            }
                        }
                        qyndglywwlbg2016_G109000.ProfitDistribution = gxhlfpfm;

                        // Equity rows become EquityRow elements in table order. The grid is
                        // attached whether or not qyxtz exists.
                        EquityGrid qyxtzinfo = new EquityGrid();
                        if (ds.Tables["qyxtz"] != null)
                        {
                            EquityRow[] qyxtzinfobzbacArray = new EquityRow[ds.Tables["qyxtz"].Rows.Count];
                            int qyxtzDataRowIndex = 0;
                            foreach (DataRow rowzcqyxtz in ds.Tables["qyxtz"].Rows)
                            {
                                EquityRow equityRow = new EquityRow();
                                foreach (DataColumn column in ds.Tables["qyxtz"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcqyxtz[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = equityRow.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcqyxtz[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(equityRow, fieldValue);
                                    }

                                }
                                qyxtzinfobzbacArray[qyxtzDataRowIndex] = equityRow;
                                qyxtzDataRowIndex++;
                            }
                            qyxtzinfo.Rows = qyxtzinfobzbacArray;
                        }
                        qyndglywwlbg2016_G109000.Equity = qyxtzinfo;
                        // The foreign-shareholder grid uses ShareholderRow, which is a different
                        // type from the ShareholderRowVO used for the G000000 shareholder table.
                        ShareholderGrid qwwgdqkinfo = new ShareholderGrid();
                        if (ds.Tables["qwwgd"] != null)
                        {
                            ShareholderRow[] qwwgdqkzbacArray = new ShareholderRow[ds.Tables["qwwgd"].Rows.Count];
                            // The counter name repeats one from the G000000 block, but it is
                            // declared in a new scope and starts again at zero.
                            int qywgdDataRowIndex = 0;
                            foreach (DataRow rowqyswgd in ds.Tables["qwwgd"].Rows)
                            {
                                ShareholderRow qyswgdqkxxginfo = new ShareholderRow();
                                foreach (DataColumn column in ds.Tables["qwwgd"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowqyswgd[column.ColumnName].ToString()))
                                    {

                                        FieldInfo field = qyswgdqkxxginfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowqyswgd[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(qyswgdqkxxginfo, fieldValue);
                                    }
                                }
                                qwwgdqkzbacArray[qywgdDataRowIndex] = qyswgdqkxxginfo;
                                qywgdDataRowIndex++;
                            }
                            qwwgdqkinfo.Rows = qwwgdqkzbacArray;
                        }
                        qyndglywwlbg2016_G109000.Shareholders = qwwgdqkinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G109000 = qyndglywwlbg2016_G109000;

                    // In this first G110000 block each part is assigned only when its table
                    // exists. The G109000 parts, by contrast, are attached regardless.
                    RelatedPartyReportG110000 qyndglywwlbg2016_G110000 = new RelatedPartyReportG110000();
                    string cbftxybpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G110000.fr");
                    if (File.Exists(cbftxybpath))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(cbftxybpath);

                        // This jbxx is a table inside G110000.fr and has no link to the jbxx table
                        // read from G000000.fr. Its rows form a grid rather than a single form.
                        if (ds.Tables["jbxx"] != null)
                        {
                            BasicInfoGrid cbftxybinfo = new BasicInfoGrid();
                            BasicInfoRow[] cbftxybzbacArray = new BasicInfoRow[ds.Tables["jbxx"].Rows.Count];
                            int cbftxybDataRowIndex = 0;
                            // jbxx rows are taken in table order, so the grid follows the order in
                            // which the rows were stored in the file.
                            foreach (DataRow rowzccbftxyb in ds.Tables["jbxx"].Rows)
                            {
                                BasicInfoRow cbftxybzerowszbInfo = new BasicInfoRow();
                                foreach (DataColumn column in ds.Tables["jbxx"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzccbftxyb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = cbftxybzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzccbftxyb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(cbftxybzerowszbInfo, fieldValue);
                                    }

                                }
                                cbftxybzbacArray[cbftxybDataRowIndex] = cbftxybzerowszbInfo;
                                cbftxybDataRowIndex++;
                            }
                            cbftxybinfo.Rows = cbftxybzbacArray;
                            qyndglywwlbg2016_G110000.BasicInfo = cbftxybinfo;

                        }
                        // Cost-sharing rows from cyfxx map into CostSharingRow, with the same
                        // per-cell rules as the other grids.
                        if (ds.Tables["cyfxx"] != null)
                        {
                            cyfxxGrid cyfxxinfo = new cyfxxGrid();
                            CostSharingRow[] cyfxxinfobzbacArray = new CostSharingRow[ds.Tables["cyfxx"].Rows.Count];
                            int cyfxxDataRowIndex = 0;
                            foreach (DataRow rowzccyfxxj in ds.Tables["cyfxx"].Rows)
                            {
                                CostSharingRow costSharingRow = new CostSharingRow();
                                foreach (DataColumn column in ds.Tables["cyfxx"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzccyfxxj[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = costSharingRow.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzccyfxxj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(costSharingRow, fieldValue);
                                    }

                                }
                                cyfxxinfobzbacArray[cyfxxDataRowIndex] = costSharingRow;
                                cyfxxDataRowIndex++;
                            }
                            cyfxxinfo.Rows = cyfxxinfobzbacArray;
                            qyndglywwlbg2016_G110000.cyfxxGrid = cyfxxinfo;
                        }


                        if (ds.Tables["qtxx"] != null)
                        {
                            // qtxxForm_gl is the member whose element name is later shortened to
                            // qtxxForm by text replacement on the serialized body.
                            qtxxForm_gl qtglinfo = new qtxxForm_gl();

                            // qtxx must have at least one row when present, because Rows[0] is
                            // read before the loop.
                            DataRow rowglxj = ds.Tables["qtxx"].Rows[0];
                            foreach (DataColumn column in ds.Tables["qtxx"].Columns)
                            {
                                if (!string.IsNullOrEmpty(rowglxj[column.ColumnName].ToString()))
                                {

                                    FieldInfo field = qtglinfo.GetType().GetField(column.ColumnName);

                                    object fieldValue = Convert.ChangeType(rowglxj[column.ColumnName].ToString().Trim(), field.FieldType);
                                    field.SetValue(qtglinfo, fieldValue);
                                }
                            }

                            qyndglywwlbg2016_G110000.qtxxForm_gl = qtglinfo;
                        }
                    }
                    // The same G110000.fr file is read a second time here. The block above reads
                    // the unindexed tables jbxx, cyfxx and qtxx into a single G110000 section.
                    // This block reads the indexed triples into the G110000hj section. The two
                    // sections are filled independently, and either may end up empty depending on
                    // which table names the file contains.
                    qyndglywwlbg2016_G110000hj qyndglywwlbg2016_G110000hj = new qyndglywwlbg2016_G110000hj();
                    // This path is identical to cbftxybpath. It is computed again here rather than
                    // reused.
                    string cbftxybpathhj = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G110000.fr");

                    if (File.Exists(cbftxybpathhj))
                    {
                        // The file is decompressed a second time, so this block costs a full extra
                        // read and decompression of G110000.fr.
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(cbftxybpathhj);
                        qyndglywwlbg2016_G110000hjCbftxybGrid cbftxybGrid = new qyndglywwlbg2016_G110000hjCbftxybGrid();
                        // The array is sized to the number of complete indexed triples found from
                        // index 0 upward, and the loop below fills every slot.
                        int cbftxybCount = 0;
                        // Counting stops at the first index where any of the three tables is
                        // missing. For example, tables jbxx0, cyfxx0, qtxx0, jbxx1 and qtxx1 give
                        // a count of 1, and a complete triple 2 after that gap is never read.
                        while (ds.Tables["jbxx" + cbftxybCount] != null && ds.Tables["cyfxx" + cbftxybCount] != null && ds.Tables["qtxx" + cbftxybCount] != null)
                        {
                            cbftxybCount++;
                        }
                        // A count of zero gives a zero-length array, and the grid is still
                        // attached to the hj section below.
                        RelatedPartyReportG110000[] cbftxybGridqyndglywwlbg2016_G110000 = new RelatedPartyReportG110000[cbftxybCount];

                        // The G110000 file may hold several cost-sharing agreements stored as
                        // triples of tables named jbxx0, cyfxx0, qtxx0, jbxx1, cyfxx1, qtxx1 and
                        // so on. The loop runs once per complete triple counted above, so a file
                        // holding only the unindexed tables gives no passes here.
                        for (int i = 0; i < cbftxybCount; i++)
                        {
                            // Each agreement uses the RelatedPartyReportG110000 type from the
                            // block above as its element type and fills the same three parts.
                            RelatedPartyReportG110000 qyndglywwlbg2016_G110000info = new RelatedPartyReportG110000();
                            BasicInfoGrid cbftxybinfo = new BasicInfoGrid();

                            // The counting loop guarantees that jbxx{i}, cyfxx{i} and qtxx{i} all
                            // exist for every i here, so these lookups need no null check.
                            BasicInfoRow[] cbftxybzbacArray = new BasicInfoRow[ds.Tables["jbxx" + i].Rows.Count];
                            int cbftxybDataRowIndex = 0;
                            foreach (DataRow rowzccbftxyb in ds.Tables["jbxx" + i].Rows)
                            {
                                BasicInfoRow cbftxybzerowszbInfo = new BasicInfoRow();
                                foreach (DataColumn column in ds.Tables["jbxx" + i].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzccbftxyb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = cbftxybzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzccbftxyb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(cbftxybzerowszbInfo, fieldValue);
                                    }

                                }
                                cbftxybzbacArray[cbftxybDataRowIndex] = cbftxybzerowszbInfo;
                                cbftxybDataRowIndex++;
                            }
                            cbftxybinfo.Rows = cbftxybzbacArray;
                            qyndglywwlbg2016_G110000info.BasicInfo = cbftxybinfo;

                            cyfxxGrid cyfxxinfo = new cyfxxGrid();
                            CostSharingRow[] cyfxxinfobzbacArray = new CostSharingRow[ds.Tables["cyfxx" + i].Rows.Count];
                            int cyfxxDataRowIndex = 0;
                            foreach (DataRow rowzccyfxxj in ds.Tables["cyfxx" + i].Rows)
                            {
                                CostSharingRow costSharingRow = new CostSharingRow();
                                foreach (DataColumn column in ds.Tables["cyfxx" + i].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzccyfxxj[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = costSharingRow.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzccyfxxj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(costSharingRow, fieldValue);
                                    }

                                }
                                cyfxxinfobzbacArray[cyfxxDataRowIndex] = costSharingRow;
                                cyfxxDataRowIndex++;
                            }
                            cyfxxinfo.Rows = cyfxxinfobzbacArray;
                            qyndglywwlbg2016_G110000info.cyfxxGrid = cyfxxinfo;

                            qtxxForm_gl qtglinfo = new qtxxForm_gl();
                            // An indexed qtxx{i} table is copied only when it has exactly one row.
                            // Otherwise an empty form is attached for that agreement.
                            if (ds.Tables["qtxx" + i].Rows.Count == 1)
                            {
                                foreach (DataColumn column in ds.Tables["qtxx" + i].Columns)
                                {
                                    // The enclosing one-row test guarantees that Rows[0] exists
                                    // here.
                                    DataRow rowglxj = ds.Tables["qtxx" + i].Rows[0];
                                    if (!string.IsNullOrEmpty(rowglxj[column.ColumnName].ToString()))
                                    {

                                        // The one-row form uses the same name lookup as the grids,
                                        // so the columns of qtxx{i} must match the fields of
                                        // qtxxForm_gl.
                                        FieldInfo field = qtglinfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowglxj[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(qtglinfo, fieldValue);
                                    }
                                }
                            }
                            qyndglywwlbg2016_G110000info.qtxxForm_gl = qtglinfo;

                            // Agreements keep their index order, so element i of the array always
                            // comes from the tables suffixed i.
                            cbftxybGridqyndglywwlbg2016_G110000[i] = qyndglywwlbg2016_G110000info;
                        }
                        cbftxybGrid.cbftxybGridlbVO = cbftxybGridqyndglywwlbg2016_G110000;
                        qyndglywwlbg2016_G110000hj.cbftxybGrid = cbftxybGrid;
                    }
                    // The hj section is attached whether or not the file exists. With no file it
                    // has no grid.
                    qyndglywwlbgywbw.qyndglywwlbg2016_G110000hj = qyndglywwlbg2016_G110000hj;
                    // G111000 rows map into ForeignPaymentRow, with the same layout as the other
                    // single-grid sections.
                    qyndglywwlbg2016_G111000 qyndglywwlbg2016_G111000 = new qyndglywwlbg2016_G111000();
                    string G111000path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G111000.fr");

                    if (File.Exists(G111000path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G111000path);
                        ForeignPaymentGrid dwzfkxqkbinfo = new ForeignPaymentGrid();

                        if (ds.Tables["G111000"] != null)
                        {
                            ForeignPaymentRow[] dwzfkxqkbzbacArray = new ForeignPaymentRow[ds.Tables["G111000"].Rows.Count];
                            int dwzfkxqkDataRowIndex = 0;
                            foreach (DataRow rowdwdkxqk in ds.Tables["G111000"].Rows)
                            {
                                ForeignPaymentRow dwzfkxqkzerowszbInfo = new ForeignPaymentRow();
                                foreach (DataColumn column in ds.Tables["G111000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowdwdkxqk[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = dwzfkxqkzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowdwdkxqk[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(dwzfkxqkzerowszbInfo, fieldValue);
                                    }

                                }
                                dwzfkxqkbzbacArray[dwzfkxqkDataRowIndex] = dwzfkxqkzerowszbInfo;
                                dwzfkxqkDataRowIndex++;
                            }
                            dwzfkxqkbinfo.Rows = dwzfkxqkbzbacArray;
                        }
                        qyndglywwlbg2016_G111000.dwzfkxqkbGrid = dwzfkxqkbinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G111000 = qyndglywwlbg2016_G111000;

                    // The G112000 section is an hj type whose grid exposes its rows through
                    // glfxxhjlbVO rather than through Rows.
                    qyndglywwlbg2016_G112000hj qyndglywwlbg2016_G112000hj = new qyndglywwlbg2016_G112000hj();
                    string G112000path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G112000.fr");

                    if (File.Exists(G112000path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G112000path);
                        RelatedEnterpriseGrid glfxxfhj = new RelatedEnterpriseGrid();

                        if (ds.Tables["G112000"] != null)
                        {
                            RelatedEnterpriseRow[] glfxxhjlbVOzbacArray = new RelatedEnterpriseRow[ds.Tables["G112000"].Rows.Count];
                            int glfxxDataRowIndex = 0;
                            foreach (DataRow rowzcglfxx in ds.Tables["G112000"].Rows)
                            {
                                // The related-enterprise rows are trimmed and converted cell by
                                // cell, like every other grid.
                                RelatedEnterpriseRow glfxxhjzerowszbInfo = new RelatedEnterpriseRow();
                                foreach (DataColumn column in ds.Tables["G112000"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzcglfxx[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = glfxxhjzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzcglfxx[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(glfxxhjzerowszbInfo, fieldValue);
                                    }

                                }
                                glfxxhjlbVOzbacArray[glfxxDataRowIndex] = glfxxhjzerowszbInfo;
                                glfxxDataRowIndex++;
                            }
                            glfxxfhj.glfxxhjlbVO = glfxxhjlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G112000hj.glfxxhj = glfxxfhj;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G112000hj = qyndglywwlbg2016_G112000hj;

                    // G113010 adds header values from a bz table to its row grid. The header and
                    // the grid are read independently, so either may be present without the other.
                    TransactionDetailReport qyndglywwlbg2016_G113010 = new TransactionDetailReport();
                    string G113010path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G113010.fr");

                    if (File.Exists(G113010path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G113010path);
                        // The bz table carries header values taken only from its first row: a
                        // remark, the period start and the period end. An empty table leaves all
                        // three unset. The table must contain all three columns.
                        if (ds.Tables["bz"] != null)
                        {
                            DataTable dtbz = ds.Tables["bz"];
                            if (dtbz.Rows.Count > 0)
                            {
                                DataRow rowbz = dtbz.Rows[0];
                                // Header values are trimmed before they are stored, unlike the
                                // acceptance fields in G000000.
                                if (rowbz["bz"] != null && !String.IsNullOrEmpty(rowbz["bz"].ToString()))
                                {
                                    qyndglywwlbg2016_G113010.Remark = rowbz["bz"].ToString().Trim();
                                }

                                if (rowbz["skssqq"] != null && !String.IsNullOrEmpty(rowbz["skssqq"].ToString()))
                                {
                                    qyndglywwlbg2016_G113010.TaxPeriodStart = rowbz["skssqq"].ToString().Trim();
                                }
                                if (rowbz["skssqz"] != null && !String.IsNullOrEmpty(rowbz["skssqz"].ToString()))
                                {
                                    qyndglywwlbg2016_G113010.TaxPeriodEnd = rowbz["skssqz"].ToString().Trim();
                                }
                            }

                        }
                        // The detail grid is created and attached whenever the file exists, even
                        // if the G113010 table is missing.
                        TransactionDetailGrid ndgljycwzkGridinfo = new TransactionDetailGrid();

                        if (ds.Tables["G113010"] != null)
                        {
                            // Rows map into TransactionDetailRow and are exposed through
                            // ndgljycwzkGridlbVO.
                            TransactionDetailRow[] ndgljycwzkGridlbVOzbacArray = new TransactionDetailRow[ds.Tables["G113010"].Rows.Count];
                            int ndgljycwzkGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzndgljycwzk in ds.Tables["G113010"].Rows)
                            {
                                TransactionDetailRow ndgljycwzkGridlbVOzerowszbInfo = new TransactionDetailRow();
                                foreach (DataColumn column in ds.Tables["G113010"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzndgljycwzk[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = ndgljycwzkGridlbVOzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzndgljycwzk[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(ndgljycwzkGridlbVOzerowszbInfo, fieldValue);
                                    }

                                }
                                ndgljycwzkGridlbVOzbacArray[ndgljycwzkGridlbVODataRowIndex] = ndgljycwzkGridlbVOzerowszbInfo;
                                ndgljycwzkGridlbVODataRowIndex++;
                            }
                            ndgljycwzkGridinfo.ndgljycwzkGridlbVO = ndgljycwzkGridlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G113010.TransactionDetails = ndgljycwzkGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G113010 = qyndglywwlbg2016_G113010;


                    // G113020 repeats the G113010 layout: the same bz header columns plus a grid
                    // of TransactionSummaryRow elements.
                    TransactionSummaryReport qyndglywwlbg2016_G113020 = new TransactionSummaryReport();
                    string G113020path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G113020.fr");

                    if (File.Exists(G113020path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G113020path);
                        if (ds.Tables["bz"] != null)
                        {
                            DataTable dtbz = ds.Tables["bz"];
                            // The Rows.Count check guards Rows[0], so an empty bz table is skipped
                            // without error.
                            if (dtbz.Rows.Count > 0)
                            {
                                DataRow rowbz = dtbz.Rows[0];
                                if (rowbz["bz"] != null && !String.IsNullOrEmpty(rowbz["bz"].ToString()))
                                {
                                    qyndglywwlbg2016_G113020.Remark = rowbz["bz"].ToString().Trim();
                                }

                                if (rowbz["skssqq"] != null && !String.IsNullOrEmpty(rowbz["skssqq"].ToString()))
                                {
                                    qyndglywwlbg2016_G113020.TaxPeriodStart = rowbz["skssqq"].ToString().Trim();
                                }
                                if (rowbz["skssqz"] != null && !String.IsNullOrEmpty(rowbz["skssqz"].ToString()))
                                {
                                    qyndglywwlbg2016_G113020.TaxPeriodEnd = rowbz["skssqz"].ToString().Trim();
                                }
                            }

                        }
                        TransactionSummaryGrid ndgljycwzkhbGridinfo = new TransactionSummaryGrid();

                        if (ds.Tables["G113020"] != null)
                        {
                            TransactionSummaryRow[] ndgljycwzkhbGridlbVOzbacArray = new TransactionSummaryRow[ds.Tables["G113020"].Rows.Count];
                            int ndgljycwzkhbGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzndgljycwzkhb in ds.Tables["G113020"].Rows)
                            {
                                TransactionSummaryRow ndgljycwzkhbzerowszbInfo = new TransactionSummaryRow();
                                foreach (DataColumn column in ds.Tables["G113020"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzndgljycwzkhb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = ndgljycwzkhbzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzndgljycwzkhb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(ndgljycwzkhbzerowszbInfo, fieldValue);
                                    }

                                }
                                ndgljycwzkhbGridlbVOzbacArray[ndgljycwzkhbGridlbVODataRowIndex] = ndgljycwzkhbzerowszbInfo;
                                ndgljycwzkhbGridlbVODataRowIndex++;
                            }
                            ndgljycwzkhbGridinfo.ndgljycwzkhbGridlbVO = ndgljycwzkhbGridlbVOzbacArray;
                        }
                        // The summary grid goes into TransactionSummaries whatever happened with
                        // the header.
                        qyndglywwlbg2016_G113020.TransactionSummaries = ndgljycwzkhbGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G113020 = qyndglywwlbg2016_G113020;

                    // G114010 and the sections after it read a control group name from column
                    // kgqyjtmc, in place of the remark that G113010 and G113020 read.
                    FinancialSummaryReport qyndglywwlbg2016_G114010 = new FinancialSummaryReport();
                    string G114010path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114010.fr");

                    if (File.Exists(G114010path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114010path);

                        // The header for G114010 lives in a table named G114010_1, and it holds
                        // the group name instead of a remark.
                        if (ds.Tables["G114010_1"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114010_1"];
                            if (dtbz.Rows.Count > 0)
                            {
                                // Only the first row of G114010_1 is used, whatever its row count.
                                DataRow rowbz = dtbz.Rows[0];
                                // Each header value is set only when its cell is non-empty, so
                                // blank cells leave the properties unset rather than filled with
                                // empty strings.
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    qyndglywwlbg2016_G114010.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                if (rowbz["skssqq"] != null && !String.IsNullOrEmpty(rowbz["skssqq"].ToString()))
                                {
                                    qyndglywwlbg2016_G114010.TaxPeriodStart = rowbz["skssqq"].ToString().Trim();
                                }
                                if (rowbz["skssqz"] != null && !String.IsNullOrEmpty(rowbz["skssqz"].ToString()))
                                {
                                    qyndglywwlbg2016_G114010.TaxPeriodEnd = rowbz["skssqz"].ToString().Trim();
                                }
                            }

                        }
                        // The grid is attached even if G114010 has no table, so the section always
                        // has a header object.
                        gbbgGrid gbbgGridinfo = new gbbgGrid();

                        if (ds.Tables["G114010"] != null)
                        {
                            FinancialSummaryRow[] gbbgGridlbVOzbacArray = new FinancialSummaryRow[ds.Tables["G114010"].Rows.Count];
                            int gbbgGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzgbbg in ds.Tables["G114010"].Rows)
                            {
                                FinancialSummaryRow gbbgGridlbVOzerowszbInfo = new FinancialSummaryRow();
                                foreach (DataColumn column in ds.Tables["G114010"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzgbbg[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = gbbgGridlbVOzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzgbbg[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(gbbgGridlbVOzerowszbInfo, fieldValue);
                                    }

                                }
                                gbbgGridlbVOzbacArray[gbbgGridlbVODataRowIndex] = gbbgGridlbVOzerowszbInfo;
                                gbbgGridlbVODataRowIndex++;
                            }
                            gbbgGridinfo.gbbgGridlbVO = gbbgGridlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G114010.gbbgGrid = gbbgGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114010 = qyndglywwlbg2016_G114010;


                    // G114011 differs from G114010 in its header. The table name ends in _2, and
                    // ssnd fills FiscalYear in place of a period.
                    FinancialIndicatorReport qyndglywwlbg2016_G114011 = new FinancialIndicatorReport();
                    string G114011path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114011.fr");

                    if (File.Exists(G114011path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114011path);

                        // The header for G114011 uses table G114011_2 and carries a fiscal year
                        // instead of a period start and end.
                        if (ds.Tables["G114011_2"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114011_2"];
                            if (dtbz.Rows.Count > 0)
                            {
                                DataRow rowbz = dtbz.Rows[0];
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    qyndglywwlbg2016_G114011.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                // No period columns are read from this header. If G114011_2
                                // carried skssqq or skssqz, those values would be ignored.
                                if (rowbz["ssnd"] != null && !String.IsNullOrEmpty(rowbz["ssnd"].ToString()))
                                {
                                    qyndglywwlbg2016_G114011.FiscalYear = rowbz["ssnd"].ToString().Trim();
                                }

                            }

                        }
                        FinancialIndicatorGrid gbbgywbGridinfo = new FinancialIndicatorGrid();

                        if (ds.Tables["G114011"] != null)
                        {
                            FinancialIndicatorRow[] gbbgywbGridlbVOzbacArray = new FinancialIndicatorRow[ds.Tables["G114011"].Rows.Count];
                            int gbbgywbGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzgbbg in ds.Tables["G114011"].Rows)
                            {
                                FinancialIndicatorRow gbbgywbGridlbVOzerowszbInfo = new FinancialIndicatorRow();
                                foreach (DataColumn column in ds.Tables["G114011"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzgbbg[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = gbbgywbGridlbVOzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzgbbg[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(gbbgywbGridlbVOzerowszbInfo, fieldValue);
                                    }

                                }
                                gbbgywbGridlbVOzbacArray[gbbgywbGridlbVODataRowIndex] = gbbgywbGridlbVOzerowszbInfo;
                                gbbgywbGridlbVODataRowIndex++;
                            }
                            gbbgywbGridinfo.gbbgywbGridlbVO = gbbgywbGridlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G114011.FinancialIndicators = gbbgywbGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114011 = qyndglywwlbg2016_G114011;


                    // G114020 follows the G114010 header pattern with table G114020_1 and reads
                    // the control group name and the period start and end.
                    ControlledTransactionReportPeriod qyndglywwlbg2016_G114020 = new ControlledTransactionReportPeriod();
                    string G114020path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114020.fr");

                    if (File.Exists(G114020path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114020path);

                        if (ds.Tables["G114020_1"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114020_1"];
                            if (dtbz.Rows.Count > 0)
                            {
                                DataRow rowbz = dtbz.Rows[0];
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    qyndglywwlbg2016_G114020.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                if (rowbz["skssqq"] != null && !String.IsNullOrEmpty(rowbz["skssqq"].ToString()))
                                {
                                    qyndglywwlbg2016_G114020.TaxPeriodStart = rowbz["skssqq"].ToString().Trim();
                                }
                                if (rowbz["skssqz"] != null && !String.IsNullOrEmpty(rowbz["skssqz"].ToString()))
                                {
                                    qyndglywwlbg2016_G114020.TaxPeriodEnd = rowbz["skssqz"].ToString().Trim();
                                }
                            }

                        }
                        // Controlled-transaction rows map into ControlledTransactionRow and end up
                        // in the ControlledTransactions property.
                        ControlledTransactionGrid kgqyywhdxxGridinfo = new ControlledTransactionGrid();

                        if (ds.Tables["G114020"] != null)
                        {
                            ControlledTransactionRow[] kgqyywhdxxGridlbVOzbacArray = new ControlledTransactionRow[ds.Tables["G114020"].Rows.Count];
                            int kgqyywhdxxGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzkgqyywhdxx in ds.Tables["G114020"].Rows)
                            {
                                ControlledTransactionRow kgqyywhdxxGridlbVOzerowszbInfo = new ControlledTransactionRow();
                                foreach (DataColumn column in ds.Tables["G114020"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzkgqyywhdxx[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = kgqyywhdxxGridlbVOzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzkgqyywhdxx[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(kgqyywhdxxGridlbVOzerowszbInfo, fieldValue);
                                    }

                                }
                                kgqyywhdxxGridlbVOzbacArray[kgqyywhdxxGridlbVODataRowIndex] = kgqyywhdxxGridlbVOzerowszbInfo;
                                kgqyywhdxxGridlbVODataRowIndex++;
                            }
                            kgqyywhdxxGridinfo.kgqyywhdxxGridlbVO = kgqyywhdxxGridlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G114020.ControlledTransactions = kgqyywhdxxGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114020 = qyndglywwlbg2016_G114020;


                    // G114021 pairs with G114020 the way G114011 pairs with G114010: its header
                    // carries a fiscal year instead of a period.
                    ControlledTransactionReportCurrent qyndglywwlbg2016_G114021 = new ControlledTransactionReportCurrent();
                    string G114021path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114021.fr");

                    if (File.Exists(G114021path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114021path);

                        // The G114021 file stores its header in a table named G114020_2, not one
                        // derived from its own code. The table name must match what the file
                        // contains.
                        if (ds.Tables["G114020_2"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114020_2"];
                            if (dtbz.Rows.Count > 0)
                            {
                                DataRow rowbz = dtbz.Rows[0];
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    qyndglywwlbg2016_G114021.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                if (rowbz["ssnd"] != null && !String.IsNullOrEmpty(rowbz["ssnd"].ToString()))
                                {
                                    qyndglywwlbg2016_G114021.FiscalYear = rowbz["ssnd"].ToString().Trim();
                                }

                            }

                        }
                        // Rows map into RelatedTransactionRow2, which is a different type from
                        // both RelatedTransactionRow and RelatedTransactionRowVO.
                        RelatedTransactionGrid2 kgqyywhdxxywbGridinfo = new RelatedTransactionGrid2();

                        if (ds.Tables["G114021"] != null)
                        {
                            RelatedTransactionRow2[] kgqyywhdxxywbGridlbVOzbacArray = new RelatedTransactionRow2[ds.Tables["G114021"].Rows.Count];
                            int kgqyywhdxxywbGridlbVODataRowIndex = 0;
                            foreach (DataRow rowzzkgqyywhdxxywb in ds.Tables["G114021"].Rows)
                            {
                                RelatedTransactionRow2 kgqyywhdxxywbGridlbVOzerowszbInfo = new RelatedTransactionRow2();
                                foreach (DataColumn column in ds.Tables["G114021"].Columns)
                                {
                                    if (!string.IsNullOrEmpty(rowzzkgqyywhdxxywb[column.ColumnName].ToString()))
                                    {
                                        FieldInfo field = kgqyywhdxxywbGridlbVOzerowszbInfo.GetType().GetField(column.ColumnName);

                                        object fieldValue = Convert.ChangeType(rowzzkgqyywhdxxywb[column.ColumnName].ToString().Trim(), field.FieldType);
                                        field.SetValue(kgqyywhdxxywbGridlbVOzerowszbInfo, fieldValue);
                                    }

                                }
                                kgqyywhdxxywbGridlbVOzbacArray[kgqyywhdxxywbGridlbVODataRowIndex] = kgqyywhdxxywbGridlbVOzerowszbInfo;
                                kgqyywhdxxywbGridlbVODataRowIndex++;
                            }
                            kgqyywhdxxywbGridinfo.kgqyywhdxxywbGridlbVO = kgqyywhdxxywbGridlbVOzbacArray;
                        }
                        qyndglywwlbg2016_G114021.RelatedTransactions = kgqyywhdxxywbGridinfo;
                    }
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114021 = qyndglywwlbg2016_G114021;

                    //G114030 附件申明表
                    qyndglywwlbg2016_G114030 qyndglywwlbg2016_G114030 = new qyndglywwlbg2016_G114030();
                    // G114030 reads a single table, and only the first row of it, into one annex
                    // form.
                    string G114030path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114030.fr");

                    if (File.Exists(G114030path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114030path);

                        // The annex statement has no grid, only a single form built from the first
                        // row. Without rows, the form stays null and the section is sent without
                        // it.
                        if (ds.Tables["G114030"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114030"];
                            if (dtbz.Rows.Count > 0)
                            {
                                // Only the first row of G114030 is read. Any further rows are
                                // ignored.
                                DataRow rowbz = dtbz.Rows[0];
                                // Four values are read by fixed column name, so the table must
                                // define kgqyjtmc, skssqq, skssqz and bz even when some cells are
                                // empty. Indexing a column the table lacks throws.
                                fjsmbForm fjsmb = new fjsmbForm();
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    fjsmb.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                if (rowbz["skssqq"] != null && !String.IsNullOrEmpty(rowbz["skssqq"].ToString()))
                                {
                                    fjsmb.TaxPeriodStart = rowbz["skssqq"].ToString().Trim();
                                }
                                if (rowbz["skssqz"] != null && !String.IsNullOrEmpty(rowbz["skssqz"].ToString()))
                                {
                                    fjsmb.TaxPeriodEnd = rowbz["skssqz"].ToString().Trim();
                                }

                                if (rowbz["bz"] != null && !String.IsNullOrEmpty(rowbz["bz"].ToString()))
                                {
                                    fjsmb.Remark = rowbz["bz"].ToString().Trim();
                                }


                                qyndglywwlbg2016_G114030.fjsmbForm = fjsmb;
                            }


                        }
                    }
                    // The section is attached even when the file or its table is missing. In that
                    // case it holds no form.
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114030 = qyndglywwlbg2016_G114030;


                    //G114031 附件申明表
                    qyndglywwlbg2016_G114031 qyndglywwlbg2016_G114031 = new qyndglywwlbg2016_G114031();
                    // G114031 mirrors G114030, with a fiscal year in place of the period columns.
                    string G114031path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HISDATA\\G114031.fr");

                    if (File.Exists(G114031path))
                    {
                        DataSet ds = DALROTIA.Common.DataTransformer.Compresser.DecompressFileToDataSet(G114031path);

                        if (ds.Tables["G114031"] != null)
                        {
                            DataTable dtbz = ds.Tables["G114031"];
                            if (dtbz.Rows.Count > 0)
                            {
                                // Rows beyond the first are ignored here too.
                                DataRow rowbz = dtbz.Rows[0];
                                // The form type is ControlGroupAnnexForm, and it goes into
                                // fjsmbywbForm, which is a different property from the one G114030
                                // uses.
                                ControlGroupAnnexForm fjsmb = new ControlGroupAnnexForm();
                                if (rowbz["kgqyjtmc"] != null && !String.IsNullOrEmpty(rowbz["kgqyjtmc"].ToString()))
                                {
                                    fjsmb.ControlGroupName = rowbz["kgqyjtmc"].ToString().Trim();
                                }

                                // ssnd, kgqyjtmc and bz must all be columns of G114031, because
                                // each one is indexed by name.
                                if (rowbz["ssnd"] != null && !String.IsNullOrEmpty(rowbz["ssnd"].ToString()))
                                {
                                    fjsmb.FiscalYear = rowbz["ssnd"].ToString().Trim();
                                }

                                if (rowbz["bz"] != null && !String.IsNullOrEmpty(rowbz["bz"].ToString()))
                                {
                                    fjsmb.Remark = rowbz["bz"].ToString().Trim();
                                }


                                qyndglywwlbg2016_G114031.fjsmbywbForm = fjsmb;
                            }


                        }
                    }

                    // After this assignment every section object is in place, and nothing below
                    // reads HISDATA again.
                    qyndglywwlbgywbw.qyndglywwlbg2016_G114031 = qyndglywwlbg2016_G114031;

                    // The aggregate becomes the body of the request, next to the other-info block
                    // set earlier.
                    ht.qyndglywwlbgywbw = qyndglywwlbgywbw;

                    // The whole request object graph is serialized to XML, and the text fix-ups
                    // below are applied to the resulting string.
                    string hzbw = ObjectToXmlSerializer(ht);



                    // The header and footer templates live in Data, the same folder where the
                    // saved message and the error file are written.
                    string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Top1.xml");
                    string filePathFooter = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\Footer1.xml");
                    string textTop = "";
                    string textFooter = "";
                    // Both template files must exist under Data. FileMode.Open throws if either is
                    // missing, and this happens after all report files have already been read.
                    using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        // StreamReader detects a byte-order mark at the start of the template and
                        // does not return it, so textTop begins with the template's first real
                        // character.
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            // The header template contains the literal placeholder zgswksfj, which
                            // is replaced with the current tax bureau branch code. If the template
                            // lacks the placeholder, the header goes out unchanged.
                            textTop = sr.ReadToEnd().Replace("zgswksfj", Model.Instance.djvo.zgswskfjDm);
                        }
                    }
                    using (FileStream fs = new FileStream(filePathFooter, FileMode.Open, FileAccess.Read))
                    {
                        using (StreamReader sr = new StreamReader(fs))
                        {
                            // The footer is used exactly as read, including any trailing line
                            // break it contains.
                            textFooter = sr.ReadToEnd();
                        }
                    }

                    // The serializer names the root element after the request class. The service
                    // expects taxML, so the closing tag is renamed here and the opening tag is
                    // renamed on the next line. The xsd namespace declaration is dropped. Every
                    // occurrence of the text qtxxForm_gl is shortened to qtxxForm, so the G110000
                    // element name matches the service schema even though the C# member keeps the
                    // suffix.
                    hzbw = hzbw.Replace("</HXZGSB01891Request", "</taxML").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").Replace("qtxxForm_gl", "qtxxForm");
                    // The opening root tag is rewritten with an xsi:type naming the request type,
                    // the schema location and the default namespace the service validates against.
                    // Attributes the serializer already wrote stay after this prefix, because only
                    // the tag name is matched.
                    hzbw = hzbw.Replace("<HXZGSB01891Request", "<taxML xsi:type=\"HXZGSB01891Request\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01891_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                    // All carriage returns and line feeds are stripped so the body becomes one
                    // line. This lets it be spliced between the header and footer templates
                    // without stray whitespace. It also removes any line breaks inside
                    // user-entered text values.
                    hzbw = hzbw.Replace("\r", "").Replace("\n", "");
                    // The header template must come first and the footer last. The body sits
                    // between them as the payload element of the envelope that the templates
                    // define.
                    hzbw = textTop + hzbw;
                    // Line breaks were stripped from the body only, not from the templates, so the
                    // assembled message can still contain line breaks that come from the header
                    // and footer.
                    hzbw += textFooter;

                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Data\DataCz.xml");
                    // The same BOM-free encoding is reused for the error file written on failure.
                    Encoding utf8 = new UTF8Encoding(false);
                    // A byte-order mark can be left between the end of the header text and the
                    // taxML tag after concatenation. It is removed here so the payload starts
                    // directly with the element. The UTF-8 encoding above is created without a BOM
                    // for the same reason, so the saved file does not gain one at its start
                    // either.
                    hzbw = hzbw.Replace(">\uFEFF<taxML", "><taxML");


                    // The saved copy is overwritten on every attempt, and it holds exactly the
                    // text that is sent next.
                    using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(path, false, utf8))
                    {
                        // WriteLine adds a line terminator, so the saved file ends with one more
                        // line break than the text passed to GetSbData.
                        outputFile.WriteLine(hzbw);
                    }


                    // This interface code tells the service which filing type the payload carries,
                    // so it must agree with the request type named in the root tag.
                    string interface_code = "GT3/QYNDGLYWWLBGBC/1.0";

                    // The interface code and the full assembled text are passed together. The
                    // reply comes back as a single string and is not examined until
                    // RefreshSetValue fills rtnMsg below.
                    string sbResult = PublicMethod.GetSbData(interface_code, hzbw);

                    // These texts are built with += but receive at most one value per click,
                    // because the failure branch runs once.
                    string errorMessages = string.Empty;
                    string errorReasons = string.Empty;
                    bool isSuccess = false;
                    // A new Rtn_msg is created on every click, so nothing from an earlier reply
                    // carries into this one.
                    Entity.Rtn_msg rtnMsg = new Rtn_msg();
                    // RefreshSetValue receives the reply, the target object and its type.
                    // Afterwards only rtn_code, Code, Message and Reason are read from rtnMsg.
                    PublicMethod.RefreshSetValue(sbResult, rtnMsg, typeof(Entity.Rtn_msg));
                    // Success requires both the transport return code "0" and the business code
                    // "000". Anything else, including a reply that sets neither field, is treated
                    // as a failure.
                    if (rtnMsg.rtn_code == "0" && rtnMsg.Code == "000")
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        isSuccess = false;
                        // Message and reason texts end with "#" as a separator. The reason is
                        // followed by the model's jsurl value.
                        errorMessages += rtnMsg.Message + "#";
                        // For example, Message X and Reason Y give the texts "X#" and "Y#"
                        // followed by the value of model.jsurl.
                        errorReasons += rtnMsg.Reason + "#" + model.jsurl;
                    }



                    // On success the only feedback is the message box. The saved DataCz.xml copy
                    // is left in place.
                    if (isSuccess)
                    {
                        // On this path nothing is written beyond the DataCz.xml copy saved before
                        // sending.
                        MessageBox.Show("申报成功,请登录河北地税电子税务局客户端进行缴费。", "示例税务");

                    }
                    else
                    {
                        // The error dialog is modal, so the error file below is written only after
                        // the user closes it.
                        SendError sendError = new SendError();
                        // Both texts are placed into the dialog's controls before it is shown, so
                        // they are visible as soon as it opens.
                        sendError.cwxx.Text = errorMessages;
                        sendError.cwreason.Text = errorReasons;
                        sendError.ShowDialog();

                        // err.fr sits under Data and is overwritten on every failed attempt, so
                        // only the latest failure is kept.
                        string errorFilePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Data\\err.fr");
                        // The file is written with the same BOM-free UTF-8 encoding as DataCz.xml,
                        // and the using statement closes it as soon as the single line is written.
                        using (System.IO.StreamWriter outputFile = new System.IO.StreamWriter(errorFilePath, false, utf8))
                            outputFile.WriteLine(reportBodyList);
                    }
                }
                else
                {
                    // This message appears when either required file, G000000.fr or G100000.fr, is
                    // missing under HISDATA.
                    MessageBox.Show("请先进行关联报表的录入或存在必填表未填写");

                }
            }
        }
    }
}
