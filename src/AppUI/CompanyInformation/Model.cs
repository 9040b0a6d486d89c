using System;

namespace AppUI.CompanyInformation
{
    /// <summary>
    /// 本次运行的会话信息（单例）
    /// </summary>
    public class Model
    {
        private static readonly Model instance = new Model();

        public static Model Instance
        {
            get { return instance; }
        }

        private Model()
        {
            loginuser = new BLL.userpower().GetModel2("admin");
            Entity.CompanyInformation com = new BLL.CompanyInformation().GetModel();
            djxh = com == null ? null : com.v401;
        }

        /// <summary>
        /// 版本标识：含“Pro”时主窗口版本号后加“.P”
        /// </summary>
        public string jsurl = "";
        /// <summary>
        /// 登录用户：登录只有一个密码（程序密码），进入主窗口的即为管理员 admin（userpower 表）
        /// </summary>
        public Entity.userpower loginuser;
        /// <summary>
        /// 登记序号（纳税人识别号，取自企业信息 v401；启动时与保存企业信息时取得）
        /// </summary>
        public string djxh;
        /// <summary>
        /// 问答服务的加密用户号
        /// </summary>
        public string userid;
        /// <summary>
        /// 问答服务给出的密钥
        /// </summary>
        public string key;
        public int kuisuntype;
        /// <summary>
        /// 报表查验时 10230 行次的值是否与计算结果不同
        /// </summary>
        public bool v10230isbh;
        public bool iserror;
        /// <summary>
        /// 税务登记信息
        /// </summary>
        public DJSwdjbxxVO djvo = new DJSwdjbxxVO();
        /// <summary>
        /// 税款所属期起止、服务器时间、年度
        /// </summary>
        public string skssqq;
        public string skssqz;
        public string fwqtime;
        public string nd;
    }
}
