using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DALROTIA.Common.DataTransformer;
using ETaxStarClient;
using Xunit;

/// <summary>
/// ETaxStarClient: the password dialog's own OK handler, and the compressed DataSet files (.fr).
/// </summary>
public class ClientTests
{
	// The initial password; data/config/UserConfiguration.config ships its MD5.
	const string ShippedPassword = "123456";

	/// <summary>
	/// Shows frmLogin, types the password and runs its btnOK_Click. Message boxes that the handler
	/// opens are closed (their text is returned in shown); a dialog still open afterwards is closed
	/// by the test, so its result is Cancel.
	/// </summary>
	static DialogResult Login(string password, out bool stayedOpen, out string shown)
	{
		bool open = false;
		DialogResult result = DialogResult.None;
		shown = string.Concat(TestDb.MessageBoxes(() =>
		{
			using (frmLogin login = new frmLogin())
			{
				login.Shown += delegate
				{
					login.Controls.Find("textBox2", true)[0].Text = password;
					typeof(frmLogin).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance)
						.Invoke(login, new object[] { login, EventArgs.Empty });
					open = login.Visible && login.DialogResult == DialogResult.None;
					if (open) login.Close();
				};
				result = login.ShowDialog();
			}
		}));
		stayedOpen = open;
		return result;
	}

	[Fact]
	public void ShippedPasswordClosesLoginWithOk()
	{
		bool stayedOpen;
		string shown;
		Assert.Equal(DialogResult.OK, Login(ShippedPassword, out stayedOpen, out shown));
		Assert.Equal("", shown);
		Assert.False(stayedOpen);
	}

	[Fact]
	public void WrongPasswordSaysSoAndKeepsLoginOpen()
	{
		bool stayedOpen;
		string shown;
		Login("wrong" + ShippedPassword, out stayedOpen, out shown);
		Assert.True(stayedOpen);
		Assert.Contains("密码错误", shown);
	}

	[Fact]
	public void CompressedDataSetFileRoundTrips()
	{
		DataSet ds = new DataSet();
		DataTable common = ds.Tables.Add("COMMON");
		common.Columns.Add("ZLZJZL_DM");
		common.Columns.Add("TBRQ", typeof(DateTime));
		common.Columns.Add("JE", typeof(decimal));
		common.Rows.Add("23B7", new DateTime(2018, 5, 31), 1234.56m);
		ds.Tables.Add("SB_SBZL").Columns.Add("ZLID");
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".fr");
		try
		{
			Compresser.CompressDataSetToFile(file, "23B7.xml", ds);
			DataSet back = Compresser.DecompressFileToDataSet(file);
			Assert.Equal(2, back.Tables.Count);
			Assert.Equal(0, back.Tables["SB_SBZL"].Rows.Count);
			DataRow row = back.Tables["COMMON"].Rows[0];
			Assert.Equal("23B7", row["ZLZJZL_DM"]);
			Assert.Equal(new DateTime(2018, 5, 31), row["TBRQ"]);
			Assert.Equal(1234.56m, row["JE"]);
		}
		finally
		{
			File.Delete(file);
		}
	}
}
