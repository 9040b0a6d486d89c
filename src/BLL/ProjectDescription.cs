/*
 * Business-layer wrapper over DAL.lrsmhd for lrsmhd records: Update and GetTbsm reject a null
 * xmcode with ArgumentNullException before reaching the DAL, and GetAllList returns the DAL's list
 * query result.
 */
using System;
using System.Data;
using Utility;
using DAL;
using System.Data.OleDb;
using Entity;
namespace BLL
{
	/// <summary>
	/// ProjectDescription
	/// </summary>
	public class ProjectDescription
	{
		private readonly DAL.lrsmhd dal=new DAL.lrsmhd();
		public ProjectDescription()
		{}
		#region  BasicMethod

       /// <summary>
       /// 利润说明表保存
       /// </summary>
       /// <param name="model"></param>
       public void Update(Entity.lrsmhd model)
       {
           if (model.xmcode == null)
           {
               // The exception carries no parameter name, and only null is rejected, so an empty
               // xmcode still reaches dal.Update.
               throw new ArgumentNullException();
           }
           dal.Update(model);
       }
       /// <summary>
       /// 获取利润说明摘要
       /// </summary>
       /// <param name="xmcode"></param>
       /// <returns></returns>
       public string GetTbsm(string xmcode)
       {
           if (xmcode == null)
           {
               throw new ArgumentNullException();
           }
           return dal.GetTbsm(xmcode);
       }
        #endregion  BasicMethod
       /// <summary>
       ///  获取利润说明项目与编码
       /// </summary>
       /// <returns></returns>
       public DataSet GetAllList()
       {
           return dal.GetList("");
       }
	}
}
