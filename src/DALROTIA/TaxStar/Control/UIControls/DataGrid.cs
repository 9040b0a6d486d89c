/*
 * Grid bound to a DataView that paints chosen cells in their own colors and fonts, and reports a
 * tooltip and tag for the cell under the mouse. When the data source changes, myDataSourceChanged
 * stores the view in myDv. It then counts the table-style columns that match table columns into
 * ValidColumnCount. It can insert a numbering column named Column_xh and records where the first
 * cell starts. The paint, mouse-move and mouse-down handlers read myDv, ValidColumnCount,
 * StartXPos/StartYPos and the ShowStyle list from CellShowStyle. A table style named after the
 * view's table must exist before DataSource is set, or none of this state is filled in.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms; 
using System.Data;

using DALROTIA.CommonControls;


namespace DALROTIA.TaxStar.Control.UIControls
{
	public class DataGrid : DALROTIA.CommonControls.DataGrid , IUIControlWithValue
	{
		/// <summary>
		/// Number of grid column styles whose mapping name matches a table column, ignoring case;
		/// ShowStyle entries with col at or beyond it are ignored.
		/// </summary>
		private int ValidColumnCount;
		/// <summary>
		/// Left and top edges of cell (0,0) taken when the data source changed; cells drawn left of
		/// or above them are clipped or skipped as scrolled out.
		/// </summary>
		private int StartXPos;
		private int StartYPos;
		private ToolTip tt = new ToolTip();
		private System.Data.DataView myDv;
		/// <summary>
		/// List of ShowStyle entries; every element is cast to ShowStyle by the handlers.
		/// </summary>
		ArrayList myshowstyle = new ArrayList();
		/// <summary>
		/// True while the mouse is over any in-range styled cell, as set by myMouseMove.
		/// </summary>
		bool bCanOpenWindow = false;
		/// <summary>
		/// Set by a left click within the row-header width; while true, the current row's styled
		/// cells are not repainted.
		/// </summary>
		bool IsClickRowHeader = false;
		private string sCurrentToolTip;
		private object objCurrentTag;
		private Color cCurrentForeColor;
		/// <summary>
		/// When true, myDataSourceChanged adds and fills the Column_xh numbering column.
		/// </summary>
		private bool bAutoBindXH = false;

		/// <summary>
		/// Hides the base property with a typed view; the explicit cast throws InvalidCastException
		/// if the base source is something other than a DataView.
		/// </summary>
		public new System.Data.DataView DataSource
		{
			get { return (System.Data.DataView)(base.DataSource); }
			set{ base.DataSource = value; }
		}

		public object Value 
		{
			get{ return this.DataSource; }
			set{ this.DataSource = (System.Data.DataView)value; }
		}

		public bool CanOpenWindow 
		{
			get{ return this.bCanOpenWindow;}
		}

		public string CurrentToolTip 
		{
			get{return this.sCurrentToolTip;}
		}

		public object CurrentTag
		{
			get{return this.objCurrentTag;}
		}

		public Color CurrentForeColor
		{
			get{return this.cCurrentForeColor;}
		}
		public DataGrid():base()
		{
			this.DataSourceChanged +=new EventHandler(myDataSourceChanged);
			this.CurrentCellChanged +=new EventHandler(myCurrentCellChanged);
			this.Paint +=new PaintEventHandler(myPaint);
			this.MouseMove +=new MouseEventHandler(myMouseMove);
			this.MouseDown +=new MouseEventHandler(myMouseDown);
			tt.AutoPopDelay=20000;//提示时间
			tt.ShowAlways=true;
		}

		/// <summary>
		/// Turning this off removes the Column_xh data column from the table. Turning it on when
		/// that column is absent reruns myDataSourceChanged to add it and number the rows. Both are
		/// skipped until a view has been captured.
		/// </summary>
		public bool IsAutoBindXH
		{
			get{ return bAutoBindXH; }
			set
			{ 
				this.bAutoBindXH = value; 
				if(DataSource==null || myDv == null) return ;
				
				if(myDv.Table.Columns.Contains("Column_xh") && !value)  // 取消自动绑定，则去掉这一列
				{
					myDv.Table.Columns.Remove("Column_xh");
				}
				if(!myDv.Table.Columns.Contains("Column_xh"))
				{
					if(value)
					{
						myDataSourceChanged(new object(),new EventArgs());
					}	
				}
			}
		}


		/// <summary>
		/// Write-only; replaces the whole style list, which takes effect on the next paint or mouse
		/// event.
		/// </summary>
		public ArrayList CellShowStyle
		{
			set
			{
				myshowstyle = value;
			}
		}

		//数据源更新
		private void myDataSourceChanged(object sender, EventArgs e)
		{	
			// Each early return leaves myDv, ValidColumnCount and the start positions as they
			// were.
			if(this.DataSource == null)return ;
			if(this.TableStyles==null || this.TableStyles.Count==0){ return;}
			// Matches the exact runtime type name, so a class derived from DataView is not
			// captured into myDv.
			if(DataSource.GetType().ToString().Equals("System.Data.DataView"))
			{
				myDv = (System.Data.DataView)DataSource;
			}
			if(myDv.Table.TableName == "") return;
			if(this.TableStyles[myDv.Table.TableName] == null) return;
				ValidColumnCount = 0;
				// Counts matching pairs; e.g. styles A, B, C over table columns a, b give
				// ValidColumnCount 2.
				for(int i = 0;i<this.TableStyles[myDv.Table.TableName].GridColumnStyles.Count;i++)
				{
					for(int j=0;j<myDv.Table.Columns.Count;j++)
					{
						if( this.TableStyles[myDv.Table.TableName].GridColumnStyles[i].MappingName.ToUpper() == myDv.Table.Columns[j].ColumnName.ToUpper())
						{
							ValidColumnCount++;
						}
					}
				}
			
			//绑定序号
			if(!bAutoBindXH || this.TableStyles.Equals(null) || this.TableStyles.Count==0) return ;
			//添加序号绑定
			
			if(!myDv.Table.Columns.Contains("Column_xh"))
			{
				// Saves the existing column styles and clears them, so the numbering column can be
				// added first and the saved styles re-added after it. The cast below expects each
				// saved style to be either a bool or a text-box column.
				ArrayList alGridColumnStyles = new ArrayList ();
				for(int i=0;i<this.TableStyles[myDv.Table.TableName].GridColumnStyles.Count;i++)
				{
					alGridColumnStyles.Add(this.TableStyles[myDv.Table.TableName].GridColumnStyles[i]);
				}
				bool bExistedXH = false;
				// Contains with a string checks by mapping name, so a style already named
				// Column_xh is not duplicated.
				if(this.TableStyles[myDv.Table.TableName].GridColumnStyles.Contains("Column_xh"))
					bExistedXH = true;
				this.TableStyles[myDv.Table.TableName].GridColumnStyles.Clear();
				
				DataGridTextBoxColumn dt ;
				if( !bExistedXH )
				{
					dt = new DataGridTextBoxColumn();
					dt.MappingName = "Column_xh";
					dt.HeaderText = "序号";
					dt.Width = 30;
					dt.NullText = "";
					this.TableStyles[myDv.Table.TableName].GridColumnStyles.Add(dt);
				}

				for(int i=0;i<alGridColumnStyles.Count;i++)
				{
					if( alGridColumnStyles[i].GetType().FullName == "System.Windows.Forms.DataGridBoolColumn" )					
						this.TableStyles[myDv.Table.TableName].GridColumnStyles.Add((DataGridBoolColumn)alGridColumnStyles[i]);
					else
						this.TableStyles[myDv.Table.TableName].GridColumnStyles.Add((DataGridTextBoxColumn)alGridColumnStyles[i]);
				}
				DataColumn dc = new DataColumn();
				dc.DataType = Type.GetType("System.Int32");
				dc.ColumnName = "Column_xh";
				myDv.Table.Columns.Add(dc);
				ValidColumnCount++;
			}
			// Numbers follow the view's current sort and filter order, starting at 1 for the top
			// visible row.
			for(int i=0;i < myDv.Count;i++)
			{
				myDv[i].Row["Column_xh"]=i+1;

			}

			//记录格子的起始坐标
			if(this.CurrentRowIndex >=0)
			{
				StartXPos=this.GetCellBounds(0,0).X;
				StartYPos = this.GetCellBounds(0,0).Y;
			}
			
		}

		/// <summary>
		/// Resets the colors and font of child controls, such as the cell editor, to the grid's
		/// own, unless the current cell has a ShowStyle entry.
		/// </summary>
		private void myCurrentCellChanged(object sender, EventArgs e)
		{
			for(int i=0;i<this.Controls.Count;i++)
			{
				Color bcolor = this.BackColor;
				Color fcolor = this.ForeColor;
				Font fo = this.Font;
				bool bisshow = false;
				foreach(ShowStyle s in myshowstyle)
				{
					if(s.row == this.CurrentCell.RowNumber )
					{
						if(s.col == this.CurrentCell.ColumnNumber )
						{
							bisshow = true;
							break;
						}
					}
				}
				if(!bisshow)
				{
					this.Controls[i].BackColor=bcolor;
					this.Controls[i].ForeColor=fcolor;
					this.Controls[i].Font = fo;
				}
			}
			
		}
		
		/// <summary>
		/// Paints each styled cell over the normal rendering. Color.Empty and a null font fall back
		/// to the grid's colors and font. Cells straddling the start edge are trimmed; e.g.
		/// StartXPos 40, x 30, w 50 gives x 40, w 40, with no text drawn.
		/// </summary>
		private void myPaint(object sender, PaintEventArgs e)
		{
			if(this.CurrentRowIndex <0)return ;		
			for(int i=0;i<myshowstyle.Count;i++)
			{
				ShowStyle s = (ShowStyle)myshowstyle[i];
				// Styles outside the view's rows or the valid columns are skipped.
				if(s.row >= myDv.Count || s.col >= ValidColumnCount)continue;
				if(s.row == this.CurrentRowIndex && this.IsClickRowHeader)continue;

				
				Color backc;
				if(s.backcolor.Equals(Color.Empty))
				{
					backc = this.BackColor;
				}
				else
				{
					backc = s.backcolor;
				}

				
				
				Color forec;
				if(s.forecolor.Equals(Color.Empty))
				{
					forec = this.ForeColor;
				}
				else
				{
					forec = s.forecolor;
				}
				
				
				Font f;
				if(s.font ==null)
				{
					f = this.Font;
				}
				else
				{
					f= s.font;
				}
				
				int x = this.GetCellBounds(s.row , s.col).X;
				int y = this.GetCellBounds(s.row,s.col).Y;
				int w = this.GetCellBounds(s.row,s.col).Width;
				int h = this.GetCellBounds(s.row,s.col).Height;
				bool bIsDrawText = true;

				// A cell lying wholly left of or above the start position is not drawn; a partly
				// hidden one gets background only.
				if( x < StartXPos && (x + w) > StartXPos)
				{
					w = w - (StartXPos-x);
					x = StartXPos;
					bIsDrawText = false;
				}
				else if(x + w <= StartXPos)
				{
					continue;
				}
				if(y<StartYPos && y + h > StartYPos)
				{
					h = h - (StartYPos - y);
					y = StartYPos;
					bIsDrawText = false;
				}
				else if(y + h <= StartYPos)
				{
					continue;
				}
				e.Graphics.FillRectangle(new SolidBrush(backc),new Rectangle(x,y,w,h));
				
				if(bIsDrawText)
				{
					// The text box is the full cell bounds, one pixel lower, whatever trimming was
					// applied to the background.
					if( this.TableStyles[myDv.Table.TableName].GridColumnStyles[s.col].Alignment == HorizontalAlignment.Left)
						
						e.Graphics.DrawString(this[s.row,s.col].ToString(),
							f,
							new SolidBrush(forec),
							new RectangleF(
							this.GetCellBounds(s.row,s.col).X,
							this.GetCellBounds(s.row,s.col).Y + 1,
							this.GetCellBounds(s.row,s.col).Width,
							this.GetCellBounds(s.row,s.col).Height
							)
							);
					else if(this.TableStyles[myDv.Table.TableName].GridColumnStyles[s.col].Alignment == HorizontalAlignment.Center)
					{
						// Centered text is offset by half the spare width, measured with the grid
						// font rather than the style font. For example, width 100 with text 60
						// wide starts at X+20; text wider than the cell starts at X.
						float x1 =this.GetCellBounds(s.row,s.col).Width - e.Graphics.MeasureString(this[s.row,s.col].ToString(),this.Font).Width;
						string svalue = this[s.row,s.col].ToString();
						if(x1>=0)x1 = this.GetCellBounds(s.row,s.col).X + x1/2;
						else x1 = this.GetCellBounds(s.row,s.col).X;
						e.Graphics.DrawString(svalue,
							f,
							new SolidBrush(forec),
							new RectangleF( x1,
							this.GetCellBounds(s.row,s.col).Y + 1,
							this.GetCellBounds(s.row,s.col).Width,
							this.GetCellBounds(s.row,s.col).Height
							)
							);

					}
					else
					{
						// Any alignment other than Left or Center is right-aligned by the full
						// spare width; e.g. width 100 and text 60 start at X+40.
						float x2 = this.GetCellBounds(s.row,s.col).Width - e.Graphics.MeasureString(this[s.row,s.col].ToString(),this.Font).Width;
						string svalue = this[s.row,s.col].ToString();
						if(x2>=0)x2 = this.GetCellBounds(s.row,s.col).X + x2;
						else x2 = this.GetCellBounds(s.row,s.col).X;
						e.Graphics.DrawString(svalue,
							f,
							new SolidBrush(forec),
							new RectangleF(
							x2,this.GetCellBounds(s.row,s.col).Y + 1,
							this.GetCellBounds(s.row,s.col).Width,
							this.GetCellBounds(s.row,s.col).Height
							
							)
							);
					}
				}
					
			}
		}
		
		/// <summary>
		/// Renumbers Column_xh after any list change, except when the view is sorted by that column
		/// descending. Writing the column raises ListChanged again, so this handler and
		/// myDataSourceChanged are detached during the loop and reattached afterwards.
		/// </summary>
		private void myListChanged(object sender, ListChangedEventArgs e)
		{
			if(myDv.Sort == "[Column_xh] DESC") return;
			myDv.ListChanged -= new ListChangedEventHandler(myListChanged);
			this.DataSourceChanged-=new EventHandler(myDataSourceChanged);
			for(int i=0;i < myDv.Count;i++)
			{
				myDv[i].Row["Column_xh"]=i+1;
			}
			
			this.DataSourceChanged+=new EventHandler(myDataSourceChanged);
			myDv.ListChanged+=new ListChangedEventHandler(myListChanged);
			
		}


		/// <summary>
		/// A left click on a row records whether it hit the row header and hooks myListChanged.
		/// Removing the handler before adding it keeps only one subscription however many clicks
		/// occur.
		/// </summary>
		private void myMouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				if(this.CurrentRowIndex <0)return;
				if(e.Button == MouseButtons.Left && e.X<= this.RowHeaderWidth)
				{
					IsClickRowHeader = true;
				}
				else
				{
					IsClickRowHeader = false;
				}
				if(myDv != null)
				{
					myDv.ListChanged-=new ListChangedEventHandler(myListChanged);
					myDv.ListChanged+=new ListChangedEventHandler(myListChanged);
				}
			}

			// Tag and tooltip are cleared on every click, then set from the last styled cell under
			// the point, since the loop does not break.
			objCurrentTag = null;
			sCurrentToolTip = "";	

			Point p = new Point(e.X,e.Y);
			for(int i=0;i<myshowstyle.Count;i++)
			{
				ShowStyle s = (ShowStyle)myshowstyle[i];
				if(myDv == null || s.row >= myDv.Count || s.col >= ValidColumnCount)continue;

				Rectangle r =this.GetCellBounds(s.row , s.col);
				if(r.X >= this.StartXPos && r.Y >= this.StartYPos && r.Contains(p))
				{
					objCurrentTag = s.Tag;
					sCurrentToolTip = s.ToolTip;
					cCurrentForeColor = s.forecolor;
				}
			}
		}
		
		private void myMenuClick(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Shows the hovered styled cell's tooltip and a hand cursor on the parent. A hit whose
		/// tooltip is empty does not stop the scan. A hit whose tooltip equals the current one
		/// keeps it in place; otherwise all tooltips are removed and the new one is set.
		/// </summary>
		private void myMouseMove(object sender, MouseEventArgs e)
		{
			if(this.CurrentRowIndex <0)return;
			
			bCanOpenWindow = false;
			Point p = new Point(e.X,e.Y);
			bool bchangetooltip = false;

			
			bool bmoveout = true;
			string stext="";
			bool bischecked = false;

			string stooltip ="";

			object oTag = null;

			Color cForeColor = Color.Black;
			for(int i=0;i<myshowstyle.Count;i++)
			{
				ShowStyle s = (ShowStyle)myshowstyle[i];
				if(s.row >= myDv.Count || s.col >= ValidColumnCount)continue;
				Rectangle r =this.GetCellBounds(s.row , s.col);
				
				if(r.X >= this.StartXPos && r.Y >= this.StartYPos && r.Contains(p))
				{
					stooltip = s.ToolTip;

					
					oTag = s.Tag;

					cForeColor = s.forecolor;
					bCanOpenWindow = true;
					this.Parent.Cursor = Cursors.Hand;
					bischecked = true;
					if(s.ToolTip != "")
					{
						if(tt.GetToolTip(this) != s.ToolTip)
						{
							stext = s.ToolTip;
							bchangetooltip =true;
							
						}
						else
						{
							bmoveout = false;
						}
						break;
					}
				}
				else
				{
					// Resets the cursor only while no hit has been found earlier in this scan.
					if(!bischecked) this.Parent.Cursor = Cursors.Default;
				}
			}
			
			// When a new tooltip is pending this still runs, so RemoveAll clears the old tooltip
			// before SetToolTip below.
			if(bmoveout)
			{
				this.sCurrentToolTip = "";
				this.objCurrentTag = null;
				tt.RemoveAll();
			}
			
			if( bchangetooltip )
			{
				this.sCurrentToolTip = stooltip;
				this.objCurrentTag = oTag;
				this.cCurrentForeColor = cForeColor;

					tt.SetToolTip(this,stext);
			}


		}
	
	}

	/// <summary>
	/// Subclass of the common style-data class with no added members.
	/// </summary>
	public class DataGridStyleData : DALROTIA.CommonControls.DataGridStyleData
	{
		public DataGridStyleData():base()
		{
			
		}
	}
}
