/*
 * Pages through a server-side query. InitQuery must come first: it asks the remote query object to
 * build a reader, keeps the returned key and accepts a possibly rewritten server address. The
 * first Query call starts a background thread that pulls batches from that server into a shared
 * table. Query itself blocks, polling every 200 ms, until enough rows for the next page have
 * arrived or reading has finished. A UI timer sets the same readiness flag, rowsLock guards the
 * shared table, and Dispose releases the server reader.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Data;


namespace DALROTIA.TaxStar.CommonComponents
{
	/// <summary>
	/// QueryClientFrameCom 的摘要说明。
	/// </summary>
	public class QueryClientFrameCom : IDisposable
	{
		/// <summary>
		/// Read from the ServiceHostUrl entry on the first construction and shared by all
		/// instances, together with the host part extracted from it.
		/// </summary>
		private static string Uri="";
		private static string configServerIP = "";
		private string serverIP="";

		private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		
		private DALROTIA.CommonComponents.IQueryFramePage com;

		private	int objectKey;
		private DataTable dtTemp;
		private DataTable _dtStru;
		private int _rowNum;
		private int currNum;
		private volatile bool QueryOver;
		private volatile bool CurrQueryOver;
		private volatile Exception queryError;
		private readonly object rowsLock = new object();
		private System.Threading.Thread thread;

		public QueryClientFrameCom()
		{
			if(Uri == "")
			{
				FunctionCom fn  = new FunctionCom();
				Uri = fn.getURI("ServiceHostUrl");					
				string[] spliterString = Uri.Split(':');
				configServerIP = spliterString[1].Substring(2);
			}
			com = (DALROTIA.CommonComponents.IQueryFramePage)Activator.GetObject(typeof(DALROTIA.CommonComponents.IQueryFramePage),Uri+"QueryCommon");
		}
		public void Dispose()
		{	   
			//This method cannot be overridden.
			GC.SuppressFinalize(this);

			// Dispose of the resource.
			Dispose(true);            
		}

		protected virtual void Dispose(bool disposing) 
		{
			if (!disposing)
				return;
			clear();
			if(com != null)
			{
				com = null;
			}
		}
		/// <summary>
		/// Failures while releasing are ignored so that Dispose completes, and the key is zeroed
		/// either way.
		/// </summary>
		private void clear()
		{
			try
			{
				dtTemp.Dispose();
				com.ReleaseObject(objectKey);
			}
			catch{} 
			objectKey = 0;
		}
		public DataTable getTableStru(string struSql)
		{
			try
			{
				return com.getTableStru(struSql);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		public DataTable Initquery(string struSql,string sql)
		{
			InitQuery(sql);
			return getTableStru(struSql);
		}

		/// <summary>
		/// Releases any previous reader and resets paging state before building a new one.
		/// BuildDataReader may rewrite serverIP by ref, and QueryRow later swaps that value into
		/// the URL so rows are read from that server.
		/// </summary>
		public bool InitQuery(string sql)
		{
			if(objectKey > 0)
			{
				try
				{
					com.ReleaseObject(objectKey);
				}
				catch{}
				objectKey = 0;
			}
			currNum = 0;			
			QueryOver = false;
			queryError = null;
			dtTemp = null;
			_dtStru = null;
			timer.Interval = 200;
			timer.Enabled = true;
			timer.Tick += new EventHandler(Timer_Tick);
			thread = new Thread(new ThreadStart(QueryRow));
			serverIP = configServerIP;
			try
			{

				objectKey = com.BuildDataReader(sql,ref serverIP);
				currNum =0;
			}
			catch(Exception e)
			{
				throw e;
			}

			return true;
		}

		/// <summary>
		/// 分步查询
		/// </summary>
		/// <param name="dtStru">数据表结构</param>
		/// <param name="rowNum">每次查询行数</param>
		/// <returns></returns>
		public DataTable Query(DataTable dtStru,int rowNum)
		{
			// The structure from the first call after InitQuery is kept for the reader thread. The
			// returned page is still built from the dtStru passed to this call.
			if( _dtStru == null)
			{
				_dtStru = dtStru;
			}
			_rowNum = rowNum;
			CurrQueryOver = false;
			timer.Enabled = true;
			timer.Start();
			// currNum is zero only for the first page, so the reader thread starts once per
			// InitQuery.
			if(currNum == 0)
			{
				thread.IsBackground = true;
				thread.Start();
			}
			// With currNum 100 and rowNum 50, this loop waits until at least 150 rows are
			// buffered, or until the reader has finished or failed.
			while(!QueryOver && ! CurrQueryOver)
			{
				Thread.Sleep(200);//让出CPU，但保持线程是活动状态
				lock(rowsLock)
				{
					if(dtTemp != null && dtTemp.Rows.Count >= currNum + _rowNum)
						CurrQueryOver = true;
				}
			}
			// Errors from the reader thread are rethrown here on the caller's thread.
			if(queryError != null)
			{
				throw queryError;
			}
			DataTable dttemp = dtStru.Copy();

			lock(rowsLock)
			{
				if(dtTemp.Rows.Count >= currNum + rowNum)
				{
					for(int i = currNum  ; i< currNum + rowNum; i++)
					{
						dttemp.Rows.Add(dtTemp.Rows[i].ItemArray);
					}
				}
				else
				{
					// Last page: copies whatever remains, which can be zero rows once currNum has
					// passed the buffered count.
					for(int i = currNum; i < dtTemp.Rows.Count ; i++)
					{
						dttemp.Rows.Add(dtTemp.Rows[i].ItemArray);
					}
				}
			}
			currNum = currNum + rowNum;
			return dttemp;
		}

		/// <summary>
		/// Runs on the background thread. It reads batches of _rowNum rows, appends each batch
		/// under rowsLock, and treats a batch shorter than _rowNum as the end of the data. It stops
		/// after at most 10000 batches, and any error is stored for Query to rethrow.
		/// </summary>
		private void QueryRow()
		{
			com = (DALROTIA.CommonComponents.IQueryFramePage)Activator.GetObject(typeof(DALROTIA.CommonComponents.IQueryFramePage),Uri.Replace(configServerIP,serverIP)+"QueryCommon");
			try
			{

				dtTemp = _dtStru.Copy();
				DataTable tempTable;
				for(int i = 0 ; i < 10000;i++)
				{
					tempTable = com.getRows(_dtStru ,objectKey  , _rowNum);
					if(tempTable.Rows.Count < _rowNum)
					{
						if(tempTable.Rows.Count > 0)
						{
							lock(rowsLock)
							{
								for(int j = 0 ; j< tempTable.Rows.Count ; j++)
								{
									dtTemp.Rows.Add(tempTable.Rows[j].ItemArray);
								}
							}
						}
						QueryOver = true;
						com.ReleaseObject(objectKey);
						break;
					}
					else
					{
						lock(rowsLock)
						{
							for(int j = 0 ; j< tempTable.Rows.Count ; j++)
							{
								dtTemp.Rows.Add(tempTable.Rows[j].ItemArray);
							}
						}
					}
				}
			}
			catch(System.Exception e)
			{
				queryError = e;
				QueryOver = true;
			}
			finally
			{				
				try
				{
					com.ReleaseObject(objectKey);
				}
				catch{}
			}

		}
		/// <summary>
		/// Runs on the UI thread: it sets the page-ready flag and stops the timer once the next
		/// page is buffered or the reader is done.
		/// </summary>
		private void Timer_Tick(object sender, EventArgs e)
		{
			bool ready;
			lock(rowsLock)
			{
				ready = dtTemp != null && dtTemp.Rows.Count >= currNum+_rowNum;
			}
			if(ready)
			{
				CurrQueryOver = true;
				timer.Stop();
			}
			else
			{
				if(QueryOver)
				{
					CurrQueryOver = true;
					timer.Stop();
				}
			}
		}
	}
}
