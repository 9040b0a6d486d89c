/*
 * Base user control for function panels. It wraps a FunctionCom so derived controls can read user
 * info, server time, code tables, URIs and control URLs, and it forwards status and display
 * requests to an optional IFuncControlHost. Public trigger methods raise its showControl,
 * showProgress and closeProgress events. Before each tax-office scope query it puts the active
 * form's control type into the remoting call context, and it returns null on any failure. On load
 * it sets the app domain's principal policy to Windows principals.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DALROTIA.TaxStar.Common.Data;

namespace DALROTIA.TaxStar.CommonComponents
{
	/// <summary>
	/// FunctionCtrl 的摘要说明。
	/// </summary>
	public class FunctionCtrl : System.Windows.Forms.UserControl
	{
		public string paneltxt ;
		private System.ComponentModel.IContainer components;
		FunctionCom functionCom;
		public IFuncControlHost FunctionCtrlHost;
		public FunctionCtrl()
		{
			InitializeComponent();
			// If the connection cannot be created, the exception is swallowed and functionCom
			// stays null; the getter methods below then fail when called.
			try{
				functionCom = new FunctionCom();
				
			}
			catch
			{
			}
		}
		/// <summary>
		/// Raises showControl only when at least one handler is attached; the progress methods
		/// follow the same pattern.
		/// </summary>
		public void myEvent(object sender, System.EventArgs e)
		{
			if(showControl != null )
				showControl(sender,e);
		}

		public delegate void AlarmEventHandler(object sender, System.EventArgs e);
    
		public event AlarmEventHandler showControl ;

		public void showMyProgress(object sender, System.EventArgs e)
		{
			if(showProgress != null)
				showProgress(sender,e);
		}
		public event AlarmEventHandler showProgress ;
		public event AlarmEventHandler closeProgress ;
		public void closeMyProgress(object sender, System.EventArgs e)
		{
			if(closeProgress != null)
				closeProgress(sender,e);
		}

		/// <summary>
		/// By default this refuses to close by setting Cancel to true and returns null; derived
		/// controls can override it.
		/// </summary>
		public virtual object WillClose(ref bool Cancel)
		{
			Cancel=true;
			return null;
		}
 	
		/// <summary>
		/// 获取当前操作员信息。
		/// </summary>
		/// <returns>当前操作员信息。</returns>
		public DataTable getUserInfo()
		{
			return functionCom.GetUserInfo();
		}
		/// <summary>
		/// 获取当前系统时间，为服务器端时间。
		/// </summary>
		/// <returns>当前系统时间。</returns>
		public DateTime getSystemTime()
		{
			return functionCom.GetSystemTime();
		}

	
		/// <summary>
		/// 获取控件所运行的Server的URL
		/// </summary>
		/// <returns>控件所运行的Server的URL</returns>
		public string getControlURL(string controlID)
		{
			return functionCom.GetControlURL(controlID);
		}


		/// <summary>
		/// 根据表名获取该表码表内容。
		/// </summary>
		/// <param name="key">码表名，目前支持的码表名，参考《码表支持表》</param>
		/// <returns>码表，无该表名或出错个，返回为空。</returns>
		public DataTable getCodeTable(string key)
		{
			return functionCom.GetCodeTable(key);
		}

		/// <summary>
		/// 根据表名获取该表码表内容。
		/// </summary>
		/// <param name="keyArr">码表名，目前支持的码表名，参考《码表支持表》</param>
		/// <returns>码表，无该表名或出错个，返回为空。</returns>
        public DataSet getCodeTable(ArrayList keyArr)
		{
			return functionCom.GetCodeTable(keyArr);
		}			


		/// <summary>
		/// 根据建立数据链接时的关键字获取URL。
		/// </summary>
		/// <param name="key">关键字，只允许为tablereader或tsform。
		/// tablereader为获取与交数据库链接,tsform为建立与主后台窗口链接。</param>
		/// <returns>URL。</returns>
		public string getURI(string key)
		{
			return functionCom.getURI(key);
		}

		/// <summary>
		/// 获取登录操作员的税务机关范围,返回的值为"'06000','06001'..."的形式
		/// </summary>
		///<returns>税务机关范围</returns>
		public ArrayList getSWJGScop()
		{
			try
			{
				SetContextData();
				return functionCom.GetSWJGScope();
			}
			catch
			{
				return null;
			}
		}
		/// <summary>
		/// Reads the currently activated BaseClient form and stores its ctrType under "type" in the
		/// call context before the remote scope call. An empty ctrType throws, so the scope query
		/// is never sent.
		/// </summary>
		private void SetContextData()
		{
			BaseClient callForm=BaseClient.CurrentActivatedForm;
			if(callForm.ctrType != "")
			{
				System.Runtime.Remoting.Messaging.CallContext.SetData("type",new LogicalCallContextData(callForm.ctrType));
			}
			else
			{
				throw new ApplicationException();
			}
		}
		public string getSWJGScop(bool containSJ)
		{
			try
			{
				SetContextData();
				return functionCom.GetSWJGScope(containSJ);
			}
			catch
			{
				return null;
			}
		}
		public DataTable getSWJGScop(bool allColunm,bool containSJ)
		{
			try
			{
				SetContextData();
				return functionCom.GetSWJGScope(allColunm,containSJ);
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Host calls are skipped silently when no host has been assigned.
		/// </summary>
		public void ShowStatusInfo(string info)
		{
			if(FunctionCtrlHost != null)
			FunctionCtrlHost.ShowStatusInfo(info);
		}
	
		public void ShowFuncControl()
		{
			if(FunctionCtrlHost != null)
				FunctionCtrlHost.ShowFuncControl();
		}

		public void ShowControlStatus(string info)
		{
			if(FunctionCtrlHost != null)
				FunctionCtrlHost.ShowControlStatus(info);
		}
		private void FunctionCtrl_Load(object sender, System.EventArgs e)
		{
			// Makes thread principals in this app domain resolve from the Windows identity.
			System.AppDomain.CurrentDomain.SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);
		}


		#region 资源清理
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region 组件设计器生成的代码
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FunctionCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Name = "FunctionCtrl";
			this.Load += new System.EventHandler(this.FunctionCtrl_Load);
			this.ResumeLayout(false);

		}
		#endregion

	}



	/// <summary>
	/// Implemented by the container that shows this control; it receives status text and requests
	/// to display the control.
	/// </summary>
	public interface IFuncControlHost
	{
		void ShowStatusInfo(string info);
		void ShowFuncControl();
		void ShowControlStatus(string info);
	}
}
