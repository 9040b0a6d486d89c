/*
 * Gets a certificate, a random challenge and a signature over that challenge from a USB key,
 * returned as an ArrayList in that order. It tries a hidden, hosted ActiveX security control first
 * and otherwise falls back to a COM application object. The constructor builds the ActiveX
 * control, and any failure while creating or initializing it leaves the field null, so Login goes
 * straight to the fallback. When the fallback path runs, its finally block removes and disposes
 * the ActiveX control and then disposes this control as well.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DALROTIA.TaxStar.Control.Common;

namespace ETaxStarClient
{
	public class BJCALogIn : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Used by the first path of Login; null when it could not be created or its initialization
        /// failed.
        /// </summary>
        private AxBJCASECCOMLib.AxBJCASecCOMV2 axBJCASecCOMV21;
        private AxXTXAppCOMLib.AxBJCASAC axBJCASAC1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BJCALogIn()
        {
            // Builds only the ActiveX control and the layout; errors in this step are swallowed
            // rather than thrown to the caller.
            InitBJCAVersionOne();
        }

        /// <summary>
        /// 版本1:
        /// 初始化版本1（除去安全客户端类型：4，5）控件实例，
        /// 实例失败则控件为null
        /// </summary>
        private void InitBJCAVersionOne()
        {
            //
            // BJCA
            //
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BJCALogIn));

            // An exception from the constructor is swallowed and the field stays null, so every
            // block below that checks for null skips the control.
            try
            {
                this.axBJCASecCOMV21 = new AxBJCASECCOMLib.AxBJCASecCOMV2();
                ((System.ComponentModel.ISupportInitialize)(this.axBJCASecCOMV21)).BeginInit();


            }
            catch { }

            this.SuspendLayout();
            if (this.axBJCASecCOMV21 != null)
            {
                this.axBJCASecCOMV21.Enabled = true;
                this.axBJCASecCOMV21.Location = new System.Drawing.Point(50, 37);
                this.axBJCASecCOMV21.Name = "axBJCASecCOMV21";
                // The control's saved state is read from this class's embedded resources.
                this.axBJCASecCOMV21.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBJCASecCOMV21.OcxState")));
                this.axBJCASecCOMV21.Size = new System.Drawing.Size(134, 137);
                this.axBJCASecCOMV21.TabIndex = 1;
                // Kept invisible; Login only calls its methods.
                this.axBJCASecCOMV21.Visible = false;
            }
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            if (this.axBJCASecCOMV21 != null)
            {
                this.Controls.Add(this.axBJCASecCOMV21);
            }

            this.Name = "BJCALogIn";
            this.Size = new System.Drawing.Size(288, 224);

            if (this.axBJCASecCOMV21 != null)
            {
                // If EndInit throws, the field is set to null so that Login uses the fallback path
                // instead of a half-initialized control.
                try
                {
                    ((System.ComponentModel.ISupportInitialize)(this.axBJCASecCOMV21)).EndInit();
                }
                catch
                {
                    this.axBJCASecCOMV21 = null;
                }
            }
            this.ResumeLayout(false);
            return;
        }

        /// <summary>
        /// Returns cert, random string and signature, in that order on both paths. Returns an empty
        /// list if neither path finds a key, and throws ApplicationException if the fallback object
        /// cannot be created or signing fails.
        /// </summary>
        public System.Collections.ArrayList Login()
        {
            string cert = "";
            string randomString;
            string signature;
            string serialNumber;
            string userList = "";

            System.Collections.ArrayList returnList = new ArrayList();

            //version 1
            if (this.axBJCASecCOMV21 != null)
            {
                userList = this.axBJCASecCOMV21.GetUserList();
            }

            // The list is parsed as name||serial&&&...; for example, "A||123&&&x" gives the serial
            // "123". This path has no try, so a list without those separators makes Substring
            // throw straight to the caller.
            if (userList != "")
            {
                string userName = userList.Substring(0, userList.IndexOf("||"));

                string temp = userList.Substring(userList.IndexOf("||") + 2);
                serialNumber = temp.Substring(0, temp.IndexOf("&&&"));
                cert = this.axBJCASecCOMV21.ExportUserCert(serialNumber);

                // The challenge is signed with the key selected by the same serial whose
                // certificate was exported above.
                randomString = this.axBJCASecCOMV21.GenRandom((short)24);
                signature = this.axBJCASecCOMV21.SignData(serialNumber, randomString);


                returnList.Add(cert);
                returnList.Add(randomString);
                returnList.Add(signature);

                return returnList;
            }

            XTXAppCOMLib.XTXApp app;
            try
            {
                app = new XTXAppCOMLib.XTXAppClass();
            }
            catch
            {
                throw new System.ApplicationException("未安装北京数字证书驱动");
            }

            try
            {

                // The serials are separated by semicolons and only the first is used; for example,
                // "SN1;SN2" signs with "SN1". An empty result adds nothing, and the empty list is
                // returned after the finally block.
                string serial_number = app.GetAllDeviceSN();
                if (serial_number != "")
                {      //获取安全UCM串口号成功，用户插入UKEY

                    randomString = app.SOF_GenRandom(24);
                    signature = app.SOF_SignData(serial_number.Split(';')[0], randomString);

                    // A blank or whitespace-only signature counts as a failure.
                    if (signature.Trim() != "")
                    {          //证书签名成功，模拟登陆成功
                        cert = app.SOF_ExportUserCert(serial_number.Split(';')[0]);

                        returnList.Add(cert);
                        returnList.Add(randomString);
                        returnList.Add(signature);

                        return returnList;
                    }
                    else
                    {              //证书签名失败，用户信息错误
                        throw new System.ApplicationException("得到证书签名信息错误！");
                    }
                 
                }
            }

            catch (System.Exception ex)
            {

                // Every exception from the try block, including the one thrown just above for a
                // blank signature, is wrapped again with this prefix and the inner message.
                throw new System.ApplicationException("读取北京数字证书驱动(SM2)错误：" + ex.Message);
            }


            finally
            {
                // This runs on success, failure and the no-device case of the fallback only; the
                // first path returns before this try. Afterwards this instance is disposed.
                if (this.Controls.Contains(this.axBJCASecCOMV21))
                {
                    this.Controls.Remove(this.axBJCASecCOMV21);
                }
                if (this.axBJCASecCOMV21 != null) this.axBJCASecCOMV21.Dispose();
                this.Dispose(true);
            }

            return returnList;
        }		

		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; child controls are handled by the base
			// Dispose.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BJCALogIn));
        this.axBJCASAC1 = new AxXTXAppCOMLib.AxBJCASAC();
        ((System.ComponentModel.ISupportInitialize)(this.axBJCASAC1)).BeginInit();
        this.SuspendLayout();
        // 
        // axBJCASAC1
        // 
        this.axBJCASAC1.Enabled = true;
        this.axBJCASAC1.Location = new System.Drawing.Point(59, 93);
        this.axBJCASAC1.Name = "axBJCASAC1";
        this.axBJCASAC1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBJCASAC1.OcxState")));
        this.axBJCASAC1.Size = new System.Drawing.Size(151, 65);
        this.axBJCASAC1.TabIndex = 0;
        // 
        // BJCALogIn
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.axBJCASAC1);
        this.Name = "BJCALogIn";
        this.Size = new System.Drawing.Size(288, 224);
        ((System.ComponentModel.ISupportInitialize)(this.axBJCASAC1)).EndInit();
        this.ResumeLayout(false);

        }
	}
}
