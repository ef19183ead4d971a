/*
 * Handles the form's attachments, item navigation and editor toolbar. Attachments are stored as
 * zipped blobs in Filelist; they are unzipped to the temp folder for preview, and their memos and
 * names can be edited in place. Selecting a tree node, whose Name holds the maintable id, may
 * first ask for a branch password and offer to save unsaved edits. A keyword or has-files search
 * fills listView2, and clicking a result selects the matching tree node. The toolEdit caption is
 * the edit-mode flag that both the edit toggle and SplitForm_FormClosing read.
 */
namespace 个人学习助理
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Windows.Forms;

	
	public partial class SplitForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
		/// null into an empty string instead of throwing. For example, O'Neil becomes O''Neil.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value==null?"":value.Replace("'","''");
		}
		
		/// <summary>
		/// Loads the Filelist row for mainkey, writes its file blob to a temp file, then unzips
		/// that file into Path under the row's FileName. Any exception, including an empty result
		/// where Rows[0] throws, is shown in a message box and returns false. A zip with no file
		/// entries still returns true, so callers check the file themselves.
		/// </summary>
		private bool datatofile(string mainkey,string Path)
		{
			try
			{
				DataSet  ds=DAL.Sqlite.ExecuteDataset("select * from Filelist where mainkey="+mainkey);
				DataRow dr=ds.Tables[0].Rows[0];
				byte[] f=new byte[0];
				f=(byte[])dr["file"];
				string tempPath=Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName();
				string fileName=dr["FileName"].ToString();
				// GetUpperBound(0) is the last index, so j+1 is the blob length. An empty blob
				// gives -1 and writes zero bytes.
				int j=f.GetUpperBound(0);
				//先插入到临时文件，而后再解压到临时目录Temp
				System.IO.FileStream s=new System.IO.FileStream(tempPath,System.IO.FileMode.OpenOrCreate,System.IO.FileAccess.ReadWrite);
				s.Write (f,0,j+1);
				s.Close();
				//删除原先存在的文件
				if(System.IO.File.Exists(Path+"\\"+fileName))
				{
					System.IO.File.Delete(Path+"\\"+fileName);
				}

				//解压文件
				ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.Open(tempPath,System.IO.FileMode.Open));
				ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry;
				// Directory entries are skipped and every file entry is written to the same
				// FileName, so if there are several entries the last one wins.
				while((zipEntry=zipInStream.GetNextEntry()) !=null)
				{
					if (!zipEntry.IsFile)
					{
						continue;
					}
					System.IO.FileStream fileInStream=System.IO.File.Create(Path+"\\"+fileName);
					int bufferSize = 2048;
					int size = 0;
					byte[] buffer = new byte[bufferSize];
					// Copies in 2048-byte chunks; Read returns 0 at the end of the current entry,
					// not at the end of the archive.
					while ((size = zipInStream.Read(buffer, 0, bufferSize)) > 0)
					{
						fileInStream.Write(buffer, 0, size);
					}
					fileInStream.Close();
					fileInStream.Dispose();
				}
				zipInStream.Close();
				zipInStream.Dispose();
				System.IO.File.Delete(tempPath);
			}
			catch(Exception r)
			{
				MessageBox.Show(r.Message);
				return false;
			}
			return true;
		}
	

		/// <summary>
		/// Edits the memo of the selected attachment. It loads the current memo by the item's Tag,
		/// which is the Filelist mainkey, and shows it in InputBox with the file name as the
		/// prompt. The new text is written back only if it differs from the old one.
		/// </summary>
		private void cmdEdit_Click(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count<=0)	{
				MessageBox.Show("请先选择文件");
				return;}
		
			

			string keyId =listView1.SelectedItems[0].Tag.ToString();

			string fileName=listView1.SelectedItems[0].SubItems[0].Text.Trim();

			string i=System.Convert.ToString(
				DAL.Sqlite.ExecuteScalar("select memo from filelist where Mainkey="+keyId));

			System.Drawing.Rectangle rc;
			rc = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
			

			MyFream.InputBox ibx=new MyFream.InputBox();
			ibx.DefalutText=i;
			ibx.Text="编辑备注说明";
			ibx.InputText =fileName;
			ibx.Height =ibx.Height+20;
			ibx.ShowDialog ();
			string s=ibx.Value;
		
			// Skipping unchanged text avoids a needless update and a reload of the list through
			// loadlist.
			if (i!=s)
			{
				DAL.Sqlite.ExecuteNonQuery("Update Filelist Set memo='"+EscapeSql(s)+"' where Mainkey="+keyId);
				loadlist();
			}
		}

		/// <summary>
		/// This handler and the menu and double-click handlers below only forward to the matching
		/// button handlers, so every route shares one behavior.
		/// </summary>
		private void toolStripMenuItem2_Click_1(object sender, System.EventArgs e)
		{
		
			cmdOpen_Click(sender,e);
		}

		private void 导入文件ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			cmdAdd_Click(sender,e);
		}

		private void 删除文件ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			CmdDeleteClick(sender,e);
		}

		private void 导出文件ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			CmdExtClick(sender,e);
		}

		private void 编辑备注说明ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			cmdEdit_Click(sender,e);
		}

		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			cmdOpen_Click(sender,e);
		}

		/// <summary>
		/// Collapses each top-level node except nodes with image index 10 and the node right after
		/// one. For example, with A(10), B, C: A is skipped, B is skipped because its previous node
		/// is A, and C is collapsed.
		/// </summary>
		private void ToolStripButton9Click(object sender, System.EventArgs e)
		{
		
			
			foreach( TreeNode  uin  in treeView1.Nodes)
			{
				if (uin.ImageIndex ==10)
				{

				}
				else 
				{	
					if (uin.PrevNode !=null)
					{
						if(uin.PrevNode.ImageIndex ==10)
						{
							continue;
						}
					}
					uin.Collapse();
				}
			}
			
		
		}

		/// <summary>
		/// Uses the same filter as ToolStripButton9Click, but expands the nodes instead of
		/// collapsing them.
		/// </summary>
		private void ToolStripButton18Click(object sender, System.EventArgs e)
		{
			
			foreach( TreeNode  uin  in treeView1.Nodes)
			{
				if (uin.ImageIndex ==10)
				{

				}				
				else 
				{	
					if (uin.PrevNode !=null)
					{
						if(uin.PrevNode.ImageIndex ==10)
						{
							continue;
						}
					}
					uin.Expand();
				}
			}			
		
		}

		/// <summary>
		/// Previews a single selected attachment. It finds the temp folder, releases the old
		/// picture, deletes any earlier copy and extracts the attachment through datatofile. If the
		/// file's extension contains JPG, BMP, PNG, ICO or GIF, it is then loaded into pictureBox1.
		/// </summary>
		private void ListView1SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			if (listView1.SelectedItems.Count <=0)
			{
				return;
			}
			// When more than one item is selected, no preview is shown.
			if (listView1.SelectedItems.Count >1)
			{
				return;
			}
			
			string  id =listView1.SelectedItems[0].Tag.ToString();
		
			string filename=DAL.Sqlite.ExecuteScalar("select filename from FileList where mainkey="+id).ToString();
		
			// GetTempFileName creates a real file, but only its parent folder is needed, so that
			// file is deleted at once.
			string tempFile=Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName();
			string savePath=Microsoft.VisualBasic.FileIO.FileSystem.GetParentPath(tempFile);
			System.IO.File.Delete(tempFile);
			if(!Microsoft.VisualBasic.FileIO.FileSystem.DirectoryExists(savePath))
			{
				Microsoft.VisualBasic.FileIO.FileSystem.CreateDirectory(savePath);
			}
			// A Bitmap loaded from a file keeps the file locked. Disposing it here lets the Delete
			// below succeed when the same attachment is previewed again.
			if (pictureBox1.Image!=null)
			{
				Image 	aImage=pictureBox1.Image;	
				aImage.Dispose();
				pictureBox1.Image=null;

			}
			if (System.IO.File.Exists( savePath+"\\"+filename))
			{
				System.IO.File.Delete(savePath+"\\"+filename);
			}	
			
		
			

			// The return value is ignored. Success is judged by whether the file exists
			// afterwards, which is reliable only because the file was deleted just before.
			datatofile(id,savePath);
		
			if (System.IO.File.Exists( savePath+"\\"+filename))
			{
				System.IO.FileInfo fi=new System.IO.FileInfo(savePath+"\\"+filename);
				string[] pictype={"JPG", "BMP", "PNG", "ICO", "GIF"};
				foreach(string s in pictype)
				{
					// This is a substring test, so .JPEG matches JPG. An extensionless file
					// matches nothing and stays unpreviewed.
					if (fi.Extension .ToUpper ().IndexOf(s)!=-1)
					{
						System.Drawing.Image image=new  System.Drawing.Bitmap(savePath+"\\"+filename);
						pictureBox1.Image = image;
						break;
					}
				}
			
			}
			else
			{
				MessageBox.Show("文件不存在，没有解压成功");
			}
		
		}

		private void Button2Click(object sender, System.EventArgs e)
		{
			// Toggles the layout of splitContainer2 between stacked and side-by-side panes.
			if (splitContainer2.Orientation ==Orientation.Horizontal )
			{
				splitContainer2.Orientation =Orientation.Vertical ;
			}
			else
			{
				splitContainer2.Orientation =Orientation.Horizontal ;
			}
		
		
		}

		private void 预览文件ToolStripMenuItemClick(object sender, System.EventArgs e)
		{
		
			// Re-runs the preview for the current selection.
			ListView1SelectedIndexChanged(sender,e);
			return ;
		}
		

		private void 小图标ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// All three view items are re-enabled and then the one for the current view is
			// disabled. Here that item is taken from sender, so sender must be a ToolStripItem.
			this.listView1.View =View.SmallIcon  ;
			小图标ToolStripMenuItem.Enabled =true;
			大图标ToolStripMenuItem.Enabled =true;
			详细信息ToolStripMenuItem.Enabled =true;
			ToolStripItem tool=(ToolStripItem)sender;
			tool.Enabled=false;
		}

		private void 大图标ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.listView1.View =View.LargeIcon  ;
			小图标ToolStripMenuItem.Enabled =true;
			大图标ToolStripMenuItem.Enabled =true;
			详细信息ToolStripMenuItem.Enabled =true;
			大图标ToolStripMenuItem.Enabled =false;
		}

		private void 详细信息ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.listView1.View =View.Details  ;
			小图标ToolStripMenuItem.Enabled =true;
			大图标ToolStripMenuItem.Enabled =true;
			详细信息ToolStripMenuItem.Enabled =true;
			详细信息ToolStripMenuItem.Enabled =false;
		}

		private void SplitForm_Load(object sender, System.EventArgs e)
		{
			
		}

		private void 刷新ToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			loadlist();
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void RichText1_ModifiedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void treeView1_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			
			// Before a node is selected, the node named 回收站 skips both the password check and the
			// unsaved-changes prompt. Nodes with image index 11 skip only the password check. For
			// other nodes, a non-empty pwd in maintable must be typed correctly, or the selection
			// is cancelled.
			if (e.Node ==null)
			{
				return;
			}
			string nodeid=e.Node.Name.Trim();
			if (nodeid=="回收站")
			{
				return;
			}
			else
			{
				if (e.Node.ImageIndex !=11)
				{
					// Assumes a maintable row with this id exists; Rows[0] throws otherwise.
					DataSet ds=DAL.Sqlite.ExecuteDataset("select pwd from maintable where id="+nodeid  );
					if (ds.Tables[0].Rows [0]["pwd"] != System.DBNull.Value)
					{
						if (ds.Tables[0].Rows [0]["pwd"].ToString()!="")
						{
							MyFream.InputBox ibox=new MyFream.InputBox();
							ibox.DefalutText="";
							ibox.Text="输入分枝密码";
							ibox.InputText  ="请输入 "+e.Node.Text.Trim()+" 的分枝密码";	
							ibox.textValue.PasswordChar  ='*';
							ibox.textValue.Multiline=false;
							ibox.textValue.Focus(); 
							ibox.ShowDialog();
							if (ibox.whyclose =="取消")
							{
								e.Cancel =true;
								return;
							}
							string pwd=ibox.Value;
							if (ds.Tables[0].Rows [0]["pwd"].ToString()!=pwd)
							{
								MessageBox.Show("密码错误","",MessageBoxButtons.OK,MessageBoxIcon.Error);
								e.Cancel=true;
								return;
							}
							// When the 是否记忆分枝密码 setting is 是, the node's image is set to 11. That
							// makes the check above skip the password the next time this node is
							// selected.
							if ( DAL.Sqlite.ExecuteScalar("select value from a_systemset where options='是否记忆分枝密码'").ToString ()=="是")
							{
								e.Node.ImageIndex =11;
							}
						}
					}
				}
			}
			
		
			TreeNode unode=new TreeNode();
			

			// Yes saves and No discards the changes, and both clear isModi. Cancel keeps the
			// current node selected and isModi stays set.
			if (isModi==true )
			{

				DialogResult x=MessageBox.Show("是否保存对 "+treeView1.SelectedNode.Text.Trim() +" 所做的修改? \n [是] 保存 \n [否] 不保存 \n [取消] 继续编辑",
					"",MessageBoxButtons.YesNoCancel ,MessageBoxIcon.Question );
				if (x==DialogResult.No )
				{
					isModi=false;
				}
				else if (x==DialogResult.Yes )
				{
					Save(sender,e);
					isModi=false;
				}
				else if (x==DialogResult.Cancel  )
				{
					e.Cancel =true;
				}
			}

		}

		/// <summary>
		/// Toggles edit mode for the selected item. It reloads Nr from maintable into the rich text
		/// box or the browser according to nrtype. It then switches the fields between editable and
		/// read-only based on the toolEdit caption.
		/// </summary>
		private void toolStripButton20_Click(object sender, System.EventArgs e)
		{
			if (treeView1.SelectedNode!=null)
			{
				TreeNode tn=treeView1.SelectedNode;
				if (tn.Name =="回收站")
				{
					MessageBox.Show("回收站不能编辑");
					return;
				}
			}
			if (treeView1.SelectedNode==null) return;
			string mainid=treeView1.SelectedNode.Name.Trim();
			DataSet ds=DAL.Sqlite.ExecuteDataset("select Nr,fbdate,FromWhere,anther,id,adddate,nrtype,isdele,memo,mainkey from MainTable where id = "+mainid );
			// A NULL Nr leaves the display as it was. A NULL nrtype shows Nr as RTF in the rich
			// text panel. Any nrtype other than 富文本 or Html changes nothing.
			if (ds.Tables[0].Rows[0]["Nr"] !=System.DBNull.Value	)
			{
				if (ds.Tables[0].Rows[0]["nrtype"] !=System.DBNull.Value)
				{
					if (ds.Tables[0].Rows[0]["nrtype"].ToString ()=="富文本")
					{
						RichText1.Rtf=ds.Tables[0].Rows[0]["Nr"].ToString();
						webBrowser1.DocumentText ="";
					}
					else if(ds.Tables[0].Rows[0]["nrtype"].ToString ()=="Html")
					{
						webBrowser1.DocumentText =ds.Tables[0].Rows[0]["Nr"].ToString();
						txtpWeb.Text=ds.Tables[0].Rows[0]["Nr"].ToString();
						RichText1.Rtf="";

					}

				}
				else
				{
					RichText1.Rtf=ds.Tables[0].Rows[0]["Nr"].ToString();
					pWebBrow.Visible =false;
					pRichText.Visible =true;
				}
			
			}
			// The caption is the only mode flag. 编辑(&E) means read-only now, so this branch enters
			// editing and changes the caption to 取消(&C).
			if (toolEdit.Text=="编辑(&E)")
			{
			
			
				RichText1.ReadOnly =false;
				txtAuther.ReadOnly =false;
				txtDate.ReadOnly =false;
				txtFrom.ReadOnly =false;
				txtMemo.ReadOnly=false;
				textGjz.ReadOnly =false;
				toolStripButton1.Enabled =false;
				cmbNrType.Enabled =true;
				AddDate.Enabled =true;
			
				// The tree and toolStrip2 are disabled during editing, so the selected item cannot
				// change in the middle of an edit.
				treeView1.Enabled =false;
				toolStrip2.Enabled =false;
				
				toolStrip3.Enabled =true;
				txtpWeb.ReadOnly =false;
			
			
			
			
				toolEdit.Text="取消(&C)";		
			
				txtpWeb.Visible =true;
				webBrowser1.Visible =false;
				RichText1.Focus();
			
			}
			else
			{
			
			
				RichText1.ReadOnly =true;
				txtadddate.ReadOnly =true;
				txtAuther.ReadOnly =true;
				txtDate.ReadOnly =true;
				txtFrom.ReadOnly =true;
				txtMemo.ReadOnly=true;
				textGjz.ReadOnly =true;
				toolStripButton1.Enabled =true;
				cmbNrType.Enabled =false;
				AddDate.Enabled =false;
			
				treeView1.Enabled =true;
				toolStrip2.Enabled =true;
				toolStrip3.Enabled =false;
				txtpWeb.ReadOnly =true;
				toolEdit.Text="编辑(&E)";
				txtpWeb.Visible =false;
				webBrowser1.Visible =true;


			}
		}

		private void SplitForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{

			// The caption contains 取消 only in edit mode. In that case No lets the form close
			// without saving, Yes saves and then closes, and Cancel keeps the form open.
			if (!(this.toolEdit.Text .IndexOf("取消")==-1))
			{
				DialogResult x=MessageBox.Show("是否保存对 "+treeView1.SelectedNode.Text.Trim() +" 所做的修改? \n\n[是] 保存 \n[否] 不保存 \n[取消] 继续编辑",
					"",MessageBoxButtons.YesNoCancel ,MessageBoxIcon.Question );
				if (x==DialogResult.No )
				{
					return;
				}
				else if (x==DialogResult.Yes )
				{
					Save(sender,e);
				}
				else if (x==DialogResult.Cancel  )
				{
					e.Cancel =true;
				}

			}
		}

		private void Panel1Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void Panel2Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void ToolStripButton6Click(object sender, System.EventArgs e)
		{
			// The search box shows a silver placeholder. Its text counts as a query only when it
			// is non-empty and not silver.
			if (this.toolTextBox.Text !="" && this.toolTextBox.ForeColor!=Color.Silver)
			{
				string key=toolTextBox.Text.Trim ();
				find(key,-1);
			}
			else
			{
				MessageBox.Show("请输入要搜索的关键字");
				toolTextBox.Focus ();
				return;
			}
		}
		/// <summary>
		/// 查找
		/// </summary>
		/// <param name="key">要查找的关键字，转化为小写字母</param>
		/// <param name="id">值为-1时查关键字，值为0时查含文件项目</param>
		private void find(string key,int id)
		{
			// Adds the key to the dropdown history only if FindString finds nothing. FindString is
			// a prefix match, so a key that starts an existing entry is not added.
			if (toolTextBox.FindString (key)==-1)
			{
				toolTextBox.Items.Add (key);
			}
			//查询table
			string s="";
			string safeKey=EscapeSql(key);

			// With id -1, the search is a substring match over several maintable columns, plus
			// items whose attachments match by filename or memo. With id 0, it lists every item
			// that has at least one attachment. Any other id leaves s empty.
			if (id==-1)
			{
				s="select Id,Name,parent,nrtype,fromwhere,anther,fbdate,adddate,mainkey from  maintable where (fromwhere like '%"+
					safeKey+"%' or  name like '%"+safeKey+"%' or nr like '%"+safeKey+"%' or gjz like '%"+safeKey+"%' or rtfText like '%"+safeKey+"%' or anther like '%"+safeKey+"%') " 
					+"or id in (select id from filelist where (filename like '%"+safeKey+"%' or memo like '%"+safeKey+"%'))";
			}
			else if (id==0)
			{
				s="select Id,Name,parent,nrtype,fromwhere,anther,fbdate,adddate,mainkey from maintable where id in (select distinct id from filelist)";
			}
			
			
			//查询包含文件的table
			string ss="select id,count(Mainkey) as filecount from filelist group by id";

			DataSet ds= DAL.Sqlite.ExecuteDataset(s);
			DataSet ds2=DAL.Sqlite.ExecuteDataset(ss);

			//clear all items
			foreach(ListViewItem u in this.listView2.Items)
			{
				u.Remove ();
			}

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				string name =dr["name"].ToString();
				// The id is quoted as a string in the DataTable filter. Items with no attachments
				// get an empty count cell rather than 0.
				DataRow[] drs=ds2.Tables[0].Select("id='"+dr["id"].ToString ()+"'");
				string strFileCount="";
				if (drs.Length>0)
				{
					DataRow dr1=drs[0];
					strFileCount=dr1["filecount"].ToString();
				}

				ListViewItem i=new ListViewItem(new string[]{name,
								dr["anther"].ToString(),
								dr["fbdate"].ToString(),
								dr["adddate"].ToString(),
								dr["nrtype"].ToString(),
								dr["fromwhere"].ToString(),
								strFileCount},-1);
				// The Tag holds the maintable id, which ListView2SelectedIndexChanged matches
				// against tree node Names.
				i.Tag =dr["id"].ToString();
				this.listView2.Items.Add(i);

			}
			if (id==-1)
			{
				toolFilterText.Text="共搜索到 "+ ds.Tables[0].Rows.Count +" 条包含 '"+key+"' 的项目";
			}
			else if (id==0)
			{
				toolFilterText.Text="共搜索到 "+ ds.Tables[0].Rows.Count +" 条带文件的项目";
			}
			this.listView2.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			this.splitContainer4.Panel2Collapsed=false;
			// Keeps the last search key; it is empty after the has-files listing.
			this.listView2.Tag =key;
		}

		private void ToolStrip5ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
		
		}

		private void ListView2SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.listView2.SelectedItems.Count==0)
			{
				return;
			}
			string id=listView2.SelectedItems[0].Tag.ToString();
			// Find searches node Name keys in all subtrees. Setting SelectedNode goes through
			// treeView1_BeforeSelect, so the password and unsaved-change prompts still apply and
			// can cancel the jump.
			TreeNode[] node=treeView1.Nodes.Find(id,true);
			if (node.Length>0)
			{
				this.treeView1.SelectedNode=node[0];
				treeView1.Select();
			}
			
		}

		private void ToolStripButton20Click(object sender, System.EventArgs e)
		{
		
			// Hides the search results pane.
			splitContainer4.Panel2Collapsed=true;
		}

		private void ToolTextBoxClick(object sender, System.EventArgs e)
		{

		}

		private void ToolTextBoxKeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Enter)
			{
				// Pressing Enter in the search box runs the same search as the button.
				ToolStripButton6Click(sender,e);
			}
		}

		private void SplitContainer3SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
		
		}

		private void ToolStripButton22Click(object sender, System.EventArgs e)
		{
			// Toggles the tree pane and keeps toolhidetree's checked state and caption in step
			// with it.
			if (this.splitContainer3.Panel1Collapsed ==false)
			{
				splitContainer3.Panel1Collapsed =true;
				this.toolhidetree.Checked=true;
				this.toolhidetree.Text="显示分类";
			}
			else
			{
				this.splitContainer3.Panel1Collapsed=false;
				this.toolhidetree.Checked=false;
				this.toolhidetree.Text="隐藏分类";
			}
		}

		private void toolStripButton3_Click_1(object sender, System.EventArgs e)
		{
			RichText1.Undo();
		}

		private void toolStripButton21_Click(object sender, System.EventArgs e)
		{
			RichText1.Redo();
		}

		private void toolStripButton12_Click(object sender, System.EventArgs e)
		{
			// Each formatting action also sets cmbNrType to 富文本, marking the content as rich text.
			this.RichText1.SelectionAlignment=HorizontalAlignment.Left ;
			this.cmbNrType.Text ="富文本";
		}

		private void toolStripButton14_Click(object sender, System.EventArgs e)
		{
			this.RichText1.SelectionAlignment=HorizontalAlignment.Right ;
			this.cmbNrType.Text ="富文本";
		}

		private void RichText1_SelectionChanged(object sender, System.EventArgs e)
		{
			// With no selected text, the toolbar resets to defaults: size 9 and font 宋体.
			if (RichText1.SelectedText =="")
			{
				this.RtCenter.Checked =false;
				this.rtRight.Checked =false;
				this.toolBold.Checked =false;
				this.toolI.Checked =false;
				this.rtFontU.Checked =false;
				this.toolfontsize.Text="9";
				this.toolFont.Text="宋体";
			}
			else
			{
				if (RichText1.SelectionAlignment==HorizontalAlignment.Center )
				{
					this.RtCenter.Checked =true;
				}
				else 
				{
					this.RtCenter.Checked =false;
				}
				if (RichText1.SelectionAlignment==HorizontalAlignment.Right )
				{
					this.rtRight.Checked =true;

				}
				else
				{
					this.rtRight.Checked =false;
				}
				// SelectionFont is null when the selection mixes fonts. Returning here leaves the
				// bold, italic, underline, size and font controls showing their previous values.
				if (RichText1.SelectionFont ==null)
				{
					return;
				}
				if (RichText1.SelectionFont.Bold ==true)
				{
					this.toolBold.Checked =true;

				}
				else
				{
					this.toolBold.Checked =false;
				}
				if (RichText1.SelectionFont.Italic==true)
				{
					this.toolI.Checked =true;

				}
				else
				{
					this.toolI.Checked =false;
				}
				if (RichText1.SelectionFont.Underline ==true)
				{
					this.rtFontU.Checked =true;
				}
				else
				{
					this.rtFontU.Checked =false;
				}
				this.toolfontsize.Text =RichText1.SelectionFont.Size.ToString();
				this.toolFont.Text =RichText1.SelectionFont.Name ;
			}

		}

		private void RichText1_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			// Opens the clicked link with the shell's default handler.
			System.Diagnostics.Process.Start(e.LinkText.Trim());
		}

		private void RichText1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		
		}
		/// <summary>
		/// 保存快捷键 Ctrl+s
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void RichText1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+S in the editor saves. The single & still works because both operands are bool.
			if (e.KeyCode==Keys.S & e.Control )
			{
				Save(sender,e);
			}
		}

		private void RtCenter_Click(object sender, System.EventArgs e)
		{
			this.RichText1.SelectionAlignment=HorizontalAlignment.Center ;
			this.cmbNrType.Text ="富文本";
		}

		private void rtFcolr_Click(object sender, System.EventArgs e)
		{	
			ColorDialog cd= new ColorDialog();
			cd.Color =RichText1.SelectionColor;
			if (DialogResult.OK == cd.ShowDialog())
			{
				RichText1.SelectionColor = cd.Color;
			}
			this.cmbNrType.Text ="富文本";
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("开发中...");
		}

		private void SplitForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+F runs the search. If the box holds only the placeholder, it asks for a keyword
			// instead.
			if (e.Control && e.KeyCode==Keys.F)
			{
				ToolStripButton6Click(sender,e);
			}
		}

		private void toolStripButton1_ButtonClick(object sender, System.EventArgs e)
		{
		
		}

		private void 新建项目ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
			新增分类ToolStripMenuItem1_Click(sender,e);
		}

		private void 新建根项目ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			cmdAdditem(sender,e);
		}

		private void toolStripButton1_ButtonClick_1(object sender, System.EventArgs e)
		{
			新增分类ToolStripMenuItem1_Click(sender,e);
		}

		private void toolStripButton11_Click_1(object sender, System.EventArgs e)
		{
			ColorDialog cd= new ColorDialog();
			cd.Color =RichText1.SelectionBackColor;
			if (DialogResult.OK == cd.ShowDialog())
			{
				RichText1.SelectionBackColor = cd.Color;
			}
			this.cmbNrType.Text ="富文本";
		}

		private void ToolStripLabel1Click(object sender, System.EventArgs e)
		{
		
		}

		private void ToolTextBoxEnter(object sender, System.EventArgs e)
		{
			// Entering the box clears it and sets black text, which makes the search treat the
			// text as a real query.
			this.toolTextBox.Text="";
			this.toolTextBox.ForeColor =Color.Black ;
		}

		private void ToolTextBoxLeave(object sender, System.EventArgs e)
		{
			// Leaving the box always restores the silver placeholder text.
			this.toolTextBox.Text="输入要搜索的关键字";
			this.toolTextBox.ForeColor =Color.Silver;
		}

		private void Panel5Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void Label5Click(object sender, System.EventArgs e)
		{
		
		}

		private void Panel6Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void ToolStripButton1ButtonClick(object sender, System.EventArgs e)
		{
		
		}

		private void 新建项目ToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			新增分类ToolStripMenuItem1_Click(sender,e);
		}

		private void 有文件的项目ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// An empty key with id 0 lists every item that has attachments.
			find("",0);
		}

		private void FileRclickOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}
		/// <summary>
		/// 重命名文件名称
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 重命名ToolStripMenuItemClick(object sender, System.EventArgs e)
		{
			// Label editing is enabled only for this action; ListView1AfterLabelEdit turns it off
			// again after a successful rename.
			if (this.listView1.SelectedItems.Count >0)
			{
				this.listView1.LabelEdit =true; 
				this.listView1.SelectedItems[0].BeginEdit();
			}
		}

		private void ListView1AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// A null label means the edit ended with no change, so nothing is written.
			if (e.Label==null)
			{
				return;
			}
			string newName=e.Label.Trim();
			string Errchar="\\/*<>|:?\"";	
			char[] c=Errchar.ToCharArray();
			// Names with path-invalid characters are rejected. CancelEdit restores the old text,
			// and label editing stays on.
			if (newName.IndexOfAny (c)!=-1)
			{
				MessageBox.Show("文件名称中不能包含以下字符：\\/*<>|:?");
				e.CancelEdit =true;
			}
			else
			{
				string mainkey=this.listView1.SelectedItems[0].Tag.ToString() ;
				DAL.Sqlite.ExecuteNonQuery("Update filelist set filename='"+EscapeSql(newName)+"' where mainkey="+mainkey);
				this.listView1.LabelEdit =false; 
			}
		}

		private void ListView1KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F2 starts renaming, just like the menu item.
			if (e.KeyCode == Keys.F2)
			{
				重命名ToolStripMenuItemClick(sender,e);
			}
		}

		/// <summary>
		/// 加密当前文件 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 加密ToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// With no node selected, shows a 5-second balloon tip. Otherwise it opens Pwd with the
			// stored password as OldPassWord and saves PassWord only when 关闭原因 is 确定.
			if (treeView1.SelectedNode ==null)
			{
				toolTip1.ToolTipIcon =ToolTipIcon.Error ;
				toolTip1.ToolTipTitle="操作提示";
				toolTip1.IsBalloon =true;
				toolTip1.Show("请选择要编辑的项目",this.treeView1,5000);
			}
			else 
			{
				string id1 =treeView1.SelectedNode.Name.Trim();
				string pwd=DAL.Sqlite.ExecuteScalar("select pwd from maintable where id="+id1 ).ToString();
              
				Pwd frm=new Pwd("",treeView1.SelectedNode.Text.Trim());
				frm.Owner =this;
				frm.OldPassWord=pwd;
				frm.Text="设置分枝密码";
				frm.ShowDialog();
			
				if (frm.关闭原因=="确定")
				{
					DAL.Sqlite.ExecuteNonQuery("Update maintable set pwd='"+EscapeSql(frm.PassWord)+"' where id ="+id1);
				}

				
			}


		}

	}//end of class
}
