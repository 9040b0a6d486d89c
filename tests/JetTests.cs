using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utility;
using Xunit;

// The Jet behaviour the code's SQL relies on, run through Utility.SqlHelper against the Tax.dat built from
// data/Tax.sql. Tests only read the shipped rows, or write them back unchanged, or roll back.
public class JetTests
{
    [Fact]
    public void TextEqualityIgnoresCaseAndTrailingBlanks()
    {
        // DAL TaxItem updates compare XMCode='<code> ' and CountryRegion passes code + " ".
        Assert.Equal(1, SqlHelper.ExecuteNonQuery("update TaxItem set ValueItem=ValueItem where XMCode='10010 '"));
        Assert.Equal(1, SqlHelper.ExecuteSql("select XMCode from TaxItem where XMCode=?", new List<object> { "10010 " }).Rows.Count);
        // userpower.cs: UserBh='admin' and isnull(userpassword)=true; here with other case.
        Assert.True(Convert.ToBoolean(SqlHelper.ExecuteScalar("select count(*) from userpower where UserBh='ADMIN'")));
    }

    [Fact]
    public void ValuesComeBackWithTheTypesTheCodeCasts()
    {
        using (IDataReader dr = SqlHelper.ExecuteReader("select ID, ValueItem from TaxItem where XMCode=@XMCode", new List<object> { "10010" }))
        {
            Assert.True(dr.Read());
            Assert.IsType<int>(dr["ID"]);            // model.ID=(int)ojb
            Assert.IsType<decimal>(dr["ValueItem"]); // model.ValueItem=(decimal)ojb
        }
        Assert.IsType<int>(SqlHelper.ExecuteScalar("select count(*) from TaxItem"));
        // baseDAL<T>.getItemList: pi.SetValue(item, row[pi.Name]) needs the property types.
        DataTable dt = SqlHelper.ExecuteSql("select * from TianXieZhuangTai", new List<object>());
        Assert.Equal(typeof(int), dt.Columns["id"].DataType);
        Assert.Equal(typeof(bool), dt.Columns["isTianXie"].DataType);
        Assert.Equal(typeof(short), dt.Columns["disporder"].DataType);
        // True is stored as -1: what the SQL's true writes, a bool parameter (baseDAL) and a bare test find.
        string item = (string)dt.Rows[0]["itemname"];
        SqlHelper.ExecuteSqlTran(new List<string> { string.Format("update TianXieZhuangTai set istianxie=true where itemname='{0}'", item) });
        try
        {
            Assert.Equal(true, SqlHelper.ExecuteSql("select * from TianXieZhuangTai where [isTianXie]=? and itemname=?", new List<object> { true, item }).Rows[0]["isTianXie"]);
            Assert.Single(SqlHelper.ExecuteSql("select id from TianXieZhuangTai where istianxie and itemname=?", new List<object> { item }).Rows);
        }
        finally
        {
            SqlHelper.ExecuteNonQuery("update TianXieZhuangTai set [isTianXie]=? where itemname=?", new List<object> { dt.Rows[0]["isTianXie"], item });
        }
    }

    [Fact]
    public void JetSqlRunsAsJetRunsIt()
    {
        // isnull(x)=true (userpower.cs as written: the admin's password is not set yet), isnull(x)=false.
        Assert.True(Convert.ToBoolean(SqlHelper.ExecuteScalar("select count(*) from userpower where UserBh='admin' and  isnull(userpassword)=true ")));
        Assert.Equal(SqlHelper.ExecuteScalar("select count(*) from TaxItem where FormCode is not null"), SqlHelper.ExecuteScalar("select count(*) from TaxItem where isnull(FormCode)=false"));
        // "+" joining text (as in DataConvert.GetAllXm).
        DataRow xm = SqlHelper.Query("SELECT xmcode+'--'+trim(xmname) AS xm,xmcode,xmname FROM taxitem WHERE xmcode='10010'").Tables[0].Rows[0];
        Assert.Equal(xm["xmcode"] + "--" + ((string)xm["xmname"]).Trim(), xm["xm"]);
        // TOP: baseDAL's paging query; DMax/DMin (KuiSunHBFL.cs clear); cint and len (ComboxData.GetTree).
        Assert.Equal(2, SqlHelper.ExecuteSql("select * from (select top 2 * from (select top 3 * from (select * from TaxItem) sss order by XMCode) order by XMCode desc) order by XMCode", new List<object>()).Rows.Count);
        Assert.Equal(SqlHelper.ExecuteScalar("select count(*) from taxitem where xmcode between (select min(zbxmh) from ysgxb where ssb='KuiSunHBFL') and (select max(zbxmh) from ysgxb where ssb='KuiSunHBFL')"),
            SqlHelper.ExecuteScalar("select count(*) from taxitem where xmcode <= DMax('[zbxmh]','ysgxb','[ssb] = ''KuiSunHBFL''') and  xmcode >= DMin('[zbxmh]','ysgxb','[ssb] = ''KuiSunHBFL''')"));
        DataTable ordered = SqlHelper.Query("select * from ComboxData   where tag='v201' and len(selectindex)>0 order by cint(selectindex) asc ").Tables[0];
        Assert.Equal(ordered.Rows.Cast<DataRow>().Select(r => int.Parse((string)r["SelectIndex"])).OrderBy(n => n), ordered.Rows.Cast<DataRow>().Select(r => int.Parse((string)r["SelectIndex"])));
        // "?" and "@name" are bound by position, whatever the names; a column named values.
        Assert.Single(SqlHelper.ExecuteSql("select XMCode from TaxItem where XMCode=@b and ID=?", new List<object> { "10010", SqlHelper.ExecuteScalar("select ID from TaxItem where XMCode='10010'") }).Rows);
        SqlHelper.Query("select sum(values) from YffyjjkcYhmxb where ewhgjz <> '' ;");
    }

    [Fact]
    public void SharedConnectionAndTransactions()
    {
        SqlHelper.OpenConnection();
        SqlHelper.ExecuteNonQueryOpenOnce("update TaxItem set ValueItem=ValueItem where XMCode='10010 '");
        object before = SqlHelper.ExecuteScalarOpenOnce("select ValueItem from TaxItem where XMCode='10010'");
        SqlHelper.CloseConnection();
        SqlHelper.CloseConnection();
        // ExecuteSqlTran is all or nothing.
        Assert.ThrowsAny<Exception>(() => SqlHelper.ExecuteSqlTran(new List<string> { "update TaxItem set ValueItem=ValueItem+1 where XMCode='10010'", "update NoSuchTable set x=1" }));
        Assert.Equal(before, SqlHelper.ExecuteScalarOpenOnce("select ValueItem from TaxItem where XMCode='10010'"));
        // getColumnNameInfo: the Access field descriptions, unique per table (CaiWuBaoBiaoBLL.getColumnName).
        DataTable info = SqlHelper.getColumnNameInfo("fx_daoru");
        Assert.Contains(info.Rows.Cast<DataRow>(), r => r["description"] is string);
        info.Rows.Cast<DataRow>().Where(r => r["description"] is string).ToDictionary(r => (string)r["description"]);
    }
}
