/*
 * Windows Forms base form that records the most recently activated instance in a static field. On
 * activation, if its client type string has been changed from the "n" default, it also publishes
 * that string into the remoting call context under "type". ControlLink is a separate data holder
 * for a control's assembly, name, URLs, help identifiers and flow ID, filled either from arguments
 * or from a data row view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.Remoting.Messaging;

using DALROTIA.TaxStar.Common.Data;

namespace DALROTIA.TaxStar.CommonComponents
{
	/// <summary>
	/// 所有客户端窗体的基类。
	/// 供界面调用其它UI或者自动打开文档或调用电子报表时使用
	/// </summary>
	public class BaseClient : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by all forms and overwritten by whichever BaseClient was activated last, so it
		/// stays null until the first activation.
		/// </summary>
		public static BaseClient CurrentActivatedForm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//客户端类型，0：单机版，1：网络版，支持企业级
		protected string ctrTypeStr="n";

		public BaseClient()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Does nothing in this class; derived forms may override it.
		/// </summary>
		public virtual void loadControl(System.Windows.Forms.Control control, string uiid, string uiName)
		{
		}

		//读取ctrTypeStr属性
		public string ctrType
		{
			get {return ctrTypeStr;}
		}

		//tab窗口激活时记录激活的tab窗口，在刷新菜单时使用
		private void BaseClient_Activated(object sender, System.EventArgs e)
		{
			CurrentActivatedForm=this;
			// "n" is the unset default, so in that case nothing is written to the call context.
			if(ctrTypeStr!="n")
			{
				//存放客户端类型，0：单机版，1：网络版，15：企业级
				CallContext.SetData("type",new LogicalCallContextData(ctrTypeStr));
			}	
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseClient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "BaseClient";
			this.Text = "BaseClient";
			this.Activated += new System.EventHandler(this.BaseClient_Activated);
			this.ResumeLayout(false);

		}
		#endregion
	}
	
	/// <summary>
	/// 记录控件link类型的类
	/// </summary>
	public class ControlLink
	{
		public string AssemblyName;
		public string ControlName;
		public string ControlUrl;
		public string HelpFileName;
		public string HelpIndexName;
		public string WSUrl;
		public int LCID;

		public ControlLink()
		{
		}

		/// <summary>
		/// 根据一条记录初始化ControlLink类
		/// </summary>
		public ControlLink(DataRowView drView)
		{
			this.AssemblyName=drView["UIASSNAME"].ToString();
			// Keeps only the text before the first '|', so "A01|2" gives "A01"; a value without
			// '|' is kept whole.
			this.ControlName=drView["UIID"].ToString().Split(new char[]{'|'})[0];
			this.ControlUrl=drView["UIURL"].ToString();
			this.HelpFileName=drView["NAMESPACE"].ToString();
			this.HelpIndexName=drView["INDEXNAME"].ToString();
			this.WSUrl=drView["URL"].ToString();
			this.LCID=ConvertObjectToInt(drView["ID_LC"]);		
		}

		private int ConvertObjectToInt(object input)
		{
			// Null or empty input gives 0; any other text goes to int.Parse, which throws on
			// non-numeric input.
			if(input==null||input.ToString()=="")
				return 0;
			return int.Parse(input.ToString());
		}

		public ControlLink(string assemblyName, string controlName, string controlUrl, string helpFileName, string helpIndexName, string wsUrl, int lcid)
		{
			this.AssemblyName=assemblyName;
			this.ControlName=controlName;
			this.ControlUrl=controlUrl;
			this.HelpFileName=helpFileName;
			this.HelpIndexName=helpIndexName;
			this.WSUrl=wsUrl;
			this.LCID=lcid;
		}
	}
}
