using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Utility;
using Xunit;

// Outside libraries as the program's own classes use them: formula strings (JScript, CustomEval) and INI files
// (kernel32 through stubs/WinApi).
public class LibsTests
{
    [Fact]
    public void FormulaStringsAreEvaluated()
    {
        // SecondReliefDetailService evaluates flag.Replace("MaxYear", year) as JScript.
        Assert.Equal("2017", new BLL.SecondReliefDetailService().Eval("2018-1").ToString());
        // DAL.TaxItem.operation puts the items' values in place of their line codes and evaluates (CustomEval).
        List<Entity.TaxItem> items = new List<Entity.TaxItem>
        {
            new Entity.TaxItem { XMCode = "10100", ValueItem = 3.5m, Gjgx = "" },
            new Entity.TaxItem { XMCode = "10200", ValueItem = 1.5m, Gjgx = "" }
        };
        Assert.Equal(10m, Convert.ToDecimal(new DAL.TaxItem().operation("(10100+10200)*2", items)));
    }

    [Fact]
    public void IniFilesWriteAndReadBack()
    {
        string path = Path.Combine(Path.GetTempPath(), "LibsTests.ini");
        File.Delete(path);
        IniFiles ini = new IniFiles(path);
        ini.WriteString("SBZL", "A1", "10101");
        ini.WriteInteger("COMMON", "rows", 12);
        // Section and key names match whatever their case; the value is replaced.
        ini.WriteString("sbzl", "a1", "10102");
        Assert.Equal("10102", ini.ReadString("SBZL", "A1", ""));
        Assert.Equal(12, ini.ReadInteger("COMMON", "ROWS", 0));
        Assert.Equal("none", ini.ReadString("SBZL", "B2", "none"));
        StringCollection sections = new StringCollection();
        ini.ReadSections(sections);
        Assert.Equal(new[] { "SBZL", "COMMON" }, sections.Cast<string>());
        ini.EraseSection("COMMON");
        Assert.False(ini.ValueExists("COMMON", "rows"));
        Assert.Contains("[SBZL]\r\nA1=10102\r\n", File.ReadAllText(path));
    }
}
