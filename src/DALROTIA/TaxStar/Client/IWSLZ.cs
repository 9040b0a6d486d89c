using System.Data;

namespace DALROTIA.TaxStar.Client
{
	/// <summary>
	/// 签章软件构件。
	/// 实现签章功能
	/// </summary>
	public interface IWSLZ
	{
		/// <summary>
		/// 根据界面编号获取文件编号
		/// </summary>
		/// <param name="uiid">界面编号</param>
		/// <returns>文件编号</returns>
		string GetWSPZXH(string uiid);
        
		/// <summary>
		/// 根据流程ID获取文件编号
		/// </summary>
		/// <param name="lcid">流程ID</param>
		/// <returns>文件编号</returns>
		string GetWSPZXH(int lcid);
        
		/// <summary>
		/// 根据流程ID和主表名生成文件编号
		/// </summary>
		/// <param name="lcid">流程ID</param>
		/// <param name="tname">主表名</param>
		/// <returns>文件编号</returns>
		string GetWSPZXH(int lcid, string tname);

		/// <summary>
		/// 保存文书证照信息
		/// </summary>
		bool SaveWSZZ(DataSet docDs,DataSet bizData, string[] sqlArr, string uiid);
        
		/// <summary>
		/// 保存文书证照信息
		/// </summary>
		bool SaveWSZZ(DataSet docDs,DataSet bizData, string[] sqlArr, int lcid);

		/// <summary>
		/// 修改文书证照信息
		/// </summary>
		/// <param name="docDs">文书证照DataSet</param>
		/// <param name="bizData">相关业务表空数据</param>
		/// <param name="sqlArr">已经生成的sql语句的数组</param>
		/// <param name="lcid">流程ID</param>
		/// <returns>成功否</returns>
		bool UpdateWSZZ(DataSet docDs,DataSet bizData, string[] sqlArr, int lcid);
        
		/// <summary>
		/// 启动文书签章
		/// </summary>
		/// <param name="uiid">界面编号</param>
		/// <param name="wspzxh">文书凭证序号</param>
		void StartFQWS(string uiid,string wspzxh);
        
		/// <summary>
		/// 启动文书签章
		/// </summary>
		/// <param name="lcid">流程ID</param>
		/// <param name="wspzxh">文书凭证序号</param>
		/// <param name="AspFileName">文书路径</param>
		void StartFQWS(int lcid,string wspzxh,string AspFileName);
	}
}
