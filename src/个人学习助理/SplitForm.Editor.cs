/*
 * Runs a WinForms form over a SQLite store: a category tree, an editor for the selected entry's
 * content (rich text, plain text or Html), a recycle-bin branch in the tree, and a list of files
 * attached to the entry, stored zip-compressed. Tree handlers rebuild the tree through LoadTree
 * and rebuild the recycle-bin branch through 刷新ToolStripMenuItem1Click when it was showing. Save
 * copies the editor fields into the first row of the shared nodeds DataSet and writes it through
 * the shared adapter da, which cmdAdd_Click also reassigns to a FileList adapter. Attachment
 * handlers key FileList rows by the tree node's Name, and each list item's Tag carries the row's
 * mainkey. Ids are placed into SQL text only after passing through SqlId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Diagnostics;
using MyFream;
using ICSharpCode.SharpZipLib.Zip;
namespace 个人学习助理
{
	public partial class SplitForm : Form
	{
		/// <summary>
		/// Turns a node name or key into SQL text: the trimmed value parsed as a long gives its
		/// digits (" 42 " gives "42"); null or anything unparsable ("abc") gives NULL, so "where id
		/// =NULL" matches no rows.
		/// </summary>
		static string SqlId(string value)
		{
			long id;
			if(value!=null && long.TryParse(value.Trim(),out id))
			{
				return id.ToString();
			}
			return "NULL";
		}
		
		void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TreeNode nod=null;
			// The selection is kept across the reload unless the node has ImageIndex 10; it is
			// reselected afterwards by Name, because LoadTree builds new node objects.
			if(treeView1.SelectedNode!=null&& treeView1.SelectedNode.ImageIndex!=10)
			{
				nod=treeView1.SelectedNode;
			}
			// Whether the recycle-bin branch was showing is recorded before LoadTree runs, so the
			// branch can be rebuilt at the end of the refresh.
			bool blExist=false;
			if(treeView1.Nodes.Find("回收站",true).Length>0)
			{
				blExist=true;
			}
			// The tree stays disabled while it is rebuilt and the selection is restored.
			treeView1.Enabled=false;
			LoadTree();
			if(nod!=null && treeView1.Nodes.Find(nod.Name,true).Length>0)
			{
				treeView1.SelectedNode=treeView1.Nodes.Find(nod.Name,true)[0];
				treeView1.Select();
			} 
			else{
				// If the old node is gone, the first root node whose ImageIndex is not 10 is
				// selected instead.
				foreach(TreeNode or in treeView1.Nodes)
				{
					if(or.ImageIndex!=10)
					{
						treeView1.SelectedNode=or;
						treeView1.Select();
						break;
						
					}
				}
			}
			treeView1.Enabled=true;
			if(blExist)
			{
				刷新ToolStripMenuItem1Click(sender,e);
			}
		}
		
		void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Toggles the info panel; the button's checked state and caption always follow the
			// collapse state.
			if(!splitContainer1.Panel2Collapsed)
			{
				splitContainer1.Panel2Collapsed=true;
				toolhideinfo.Checked=true;
				toolhideinfo.Text="显示信息";
			}
			else
			{
				splitContainer1.Panel2Collapsed =false;
				toolhideinfo.Checked=false;
				toolhideinfo.Text="隐藏信息";
			}
		}
		void Save(object sender, EventArgs e)
		{
			// Does nothing unless toolEdit's caption contains 取消.
			if(toolEdit.Text.IndexOf("取消")==-1)
			{
				return;
			}
			if(cmbNrType.Text.Trim()=="")
			{
				MessageBox.Show("类型不能为空!");
				cmbNrType.Focus();
				return ;
			}
			// The Html preview is refreshed from the source box before the row is filled.
			webBrowser1.DocumentText=txtpWeb.Text;
			nodeds.Tables[0].Rows[0]["fromWhere"]=txtFrom.Text.Trim();
			nodeds.Tables[0].Rows[0]["anther"]=txtAuther.Text.Trim();
			nodeds.Tables[0].Rows[0]["nrtype"]=cmbNrType.Text.Trim();
			nodeds.Tables[0].Rows[0]["fbdate"]=AddDate.Value.ToString();
			nodeds.Tables[0].Rows[0]["adddate"]=DateTime.Now.ToString();
			nodeds.Tables[0].Rows[0]["memo"]=txtMemo.Text.Trim();
			nodeds.Tables[0].Rows[0]["gjz"]=textGjz.Text.Trim();
			// Nr holds what is stored for the type: RTF markup plus plain text in Rtftext for 富文本,
			// plain text with Rtftext cleared for 文本, and the Html source for Html. Any other type
			// leaves Nr unchanged.
			if(cmbNrType.Text.Trim()=="富文本")
			{
				nodeds.Tables[0].Rows[0]["Nr"]=RichText1.Rtf;
				nodeds.Tables[0].Rows[0]["Rtftext"]=RichText1.Text;
			}else
			{
					if(cmbNrType.Text.Trim()=="文本")
					{
						nodeds.Tables[0].Rows[0]["Nr"]=RichText1.Text;
						nodeds.Tables[0].Rows[0]["Rtftext"]=null;
					}
				else
				{
					if(cmbNrType.Text.Trim()=="Html")
					{
						nodeds.Tables[0].Rows[0]["Nr"]=txtpWeb.Text;
					}
				}
			}
			if(nodeds.GetChanges()==null)
			{
				MessageBox.Show("没有修改,无需保存!");
				return;
			}
			try
			{
				// The command builder attached to da generates the UPDATE; a failure is reported
				// in a message box and the editor is left as it is.
				da.Update(nodeds);
				toolStripButton20_Click(sender,e);
			}
			catch(Exception e2)
			{
				MessageBox.Show(e2.Message);
			}
		}
		void AddDate_ValueChanged(object sender, EventArgs e)
		{
			// Dates in 1900 or earlier are shown as an empty text.
			if(AddDate.Value.Year>1900)
			{
				txtDate.Text=AddDate.Value.ToString();
			} 
			else{
				txtDate.Text="";
			}
		}
		void toolStripButton1_Click(object sender, EventArgs e)
		{
			新增分类ToolStripMenuItem1_Click(sender,e);
		}
		void treeView1_KeyUp(object sender, KeyEventArgs e)
		{
			// F2 edits the category, Delete deletes it and F5 reloads the tree.
			if(e.KeyCode==Keys.F2)
			{
				
				编辑分类ToolStripMenuItem_Click(sender,e);
				return;
			}
			if(e.KeyCode==Keys.Delete)
			{
				删除分类ToolStripMenuItem_Click(sender,e);
				
			}
			if(e.KeyCode==Keys.F5)
			{
				刷新ToolStripMenuItem_Click(sender,e);
				return;
			}
		}
		void treeView1_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect=DragDropEffects.Move;
		}
		
		void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			TreeNode tr=(TreeNode)e.Item;
			// Only leaf nodes can be dragged, so a move never carries a subtree.
			if(tr.Nodes.Count>0)
			{
				MessageBox.Show("有子节点，不能拖放");
				return;
			}
			DoDragDrop(e.Item, DragDropEffects.Move);
		}
		void treeView1_DragDrop(object sender, DragEventArgs e)
		{
			TreeNode nod=(TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
			
			Point point=((TreeView)sender).PointToClient(new Point(e.X,e.Y));

			TreeNode nodtemp=((TreeView)sender).GetNodeAt(point);
			// A drop on empty space makes the node a root after confirmation: a clone is added at
			// the top level, parent is set to null in MainTable, and the original node is removed.
			if(nodtemp==null)
			{
				if(DialogResult.No==MessageBox.Show("要转为根目录吗？","",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
				{
					return;
				}
				treeView1.Nodes.Add((TreeNode)nod.Clone());
				DAL.Sqlite.ExecuteNonQuery("Update Maintable set parent=null where id ="+SqlId(nod.Name));				
				nod.Remove();
				return;
			}
			// A drop on any node tagged 回收站 (the bin or an entry under it) runs the
			// delete-category handler with the selected node as sender.
			if(nodtemp.Tag!=null)
			{
				if(nodtemp.Tag.ToString()=="回收站")
				{
					删除分类ToolStripMenuItem_Click( treeView1.SelectedNode,new EventArgs());
					return;
				}
			}
			if(nod.Name.Trim()==nodtemp.Name.Trim())
			{
				return;
			}
			// The drag source and the event arguments are kept in dragtreenode and in Drag.Tag, so
			// they are still available once the pop-up menu shown at the cursor is used after this
			// handler has returned.
			dragtreenode=sender;
			Drag.Items[0].Text="移动到 "+nodtemp.Text;
			Drag.Tag=e;
			
			Drag.Show(Cursor.Position);
			
		}
		void toolStripButton7_Click(object sender, EventArgs e)
		{
			Close();
			
		}
		void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(RichText1.SelectedText!="")
			{
				Clipboard.SetText(RichText1.SelectedText,TextDataFormat.Text);
			}
		}
		void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string str=Clipboard.GetText();
			RichText1.SelectedText=str;
		}
		void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichText1.SelectAll();
		}
		
		void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(RichText1.SelectedText!="")
			{
				Clipboard.SetText(RichText1.SelectedText);
				RichText1.SelectedText="";
			}
		}
		void 全选并复制ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RichText1.SelectAll();
			Clipboard.SetText(RichText1.SelectedText);
		}
		void button1_Click(object sender, EventArgs e)
		{
			if(txtFrom.Text.IndexOf("://")==-1)
			{
				Process.Start("Http://"+txtFrom.Text);
			} 
			else{
				Process.Start(txtFrom.Text);
			}
		}
		
		
		
		//==============富文本编辑的事件
		void toolStripButton8_Click(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Fills the font box with the names of every installed font family and starts with 宋体.
		/// </summary>
		void loadfond()
		{
			System.Drawing.Text.InstalledFontCollection insFont=new System.Drawing.Text.InstalledFontCollection();
			FontFamily[] fond=insFont.Families;
			for(int i=0;i<fond.Length;i++)
			{
				toolFont.Items.Add(fond[i].Name.Trim());
			}
			toolFont.Text="宋体";
		}
		
		
		void toolStripButton9_Click(object sender, EventArgs e)
		{
			// SelectionFont is null when the selection spans more than one font, so the toggle is
			// skipped.
			if(RichText1.SelectionFont ==null)
			{
				;
				return;
			}
			Font temp=RichText1.SelectionFont;
			// Only the Bold bit is flipped; for example Bold|Italic with &~Bold leaves Italic, and
			// the other style bits are kept.
			if(temp.Bold)
			{
				toolBold.Checked=false;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style&~FontStyle.Bold);
			}else
			{
				toolBold.Checked=true;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style|FontStyle.Bold);
			}
			// Any formatting change switches the type to 富文本, so Save stores RTF and the
			// formatting is not lost.
			cmbNrType.Text="富文本";
		}
		void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			float size;
			// Unparsable size text or a mixed-font selection leaves the selection as it is.
			if(RichText1.SelectionFont!=null && float.TryParse(toolfontsize.Text.Trim(),out size))
			{
				Font temp=RichText1.SelectionFont;
				RichText1.SelectionFont=new Font(temp.Name,size,temp.Style);
				cmbNrType.Text="富文本";
			}
		}
		void toolStripButton10_Click(object sender, EventArgs e)
		{
			if(RichText1.SelectionFont ==null)
			{
				;
				return;
			}
			Font temp=RichText1.SelectionFont;
			if(temp.Italic)
			{
				toolI.Checked=false;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style&~FontStyle.Italic);
			}else
			{
				toolI.Checked=true;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style|FontStyle.Italic);
			}
			cmbNrType.Text="富文本";
		}
		void toolStripButton11_Click(object sender, EventArgs e)
		{
			if(RichText1.SelectionFont ==null)
			{
				;
				return;
			}
			Font temp=RichText1.SelectionFont;
			if(temp.Underline)
			{
				rtFontU.Checked=false;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style&~FontStyle.Underline);
			}else
			{
				rtFontU.Checked=true;
				RichText1.SelectionFont=new Font(temp.Name,temp.Size,temp.Style|FontStyle.Underline);
			}
			cmbNrType.Text="富文本";
		}
		void toolStripButton5_ButtonClick(object sender, EventArgs e)
		{
			文本文件ToolStripMenuItem_Click(this.文本文件ToolStripMenuItem,e);
		}
		void 文本文件ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Export needs content and a selected node; the file is named after the node's text
			// and goes into the chosen folder.
			if(RichText1.Lines.Length==0)
			{
				MessageBox.Show("内容为空");
				return;
			}
			if(treeView1.SelectedNode==null)
			{
				return;
			}
			string path="";
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				
				path= dialog.SelectedPath.Trim();
			} 
			else
			{
				return;
			}
			ToolStripMenuItem tsitem=(ToolStripMenuItem)sender;
			string type=tsitem.Text.Trim();
			// The caption of the sender menu item picks the format: Txt writes each line trimmed,
			// Rtf saves the control's RTF. toolStripButton5 passes 文本文件ToolStripMenuItem as the
			// sender, so its caption decides.
			if(type.IndexOf("Txt") != -1)
			{
				FileStream fileStream = new FileStream(path+"\\"+treeView1.SelectedNode.Text.Trim()+".txt",FileMode.Create, FileAccess.Write);
				StreamWriter w1 = new StreamWriter(fileStream);
				w1.BaseStream.Seek(0,SeekOrigin.Begin);
				foreach(string str in RichText1.Lines)
				{
					w1.WriteLine(str.Trim());
				}
				w1.Flush();
				w1.Close();
				// The export is checked afterwards only by the file existing.
				if(!File.Exists(path+"\\"+treeView1.SelectedNode.Text.Trim()+".txt"))
				{
					MessageBox.Show("导出不成功!");
				}
			} else{
				if(type.IndexOf("Rtf")!=-1)
				{
					RichText1.SaveFile(path+"\\"+treeView1.SelectedNode.Text.Trim()+".Rtf");
					if(!File.Exists(path+"\\"+treeView1.SelectedNode.Text.Trim()+".Rtf"))
					{
						MessageBox.Show("导出不成功!");
					}
				}
			}
		}
		void toolFont_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(RichText1.SelectionFont!=null)
			{
				Font temp=RichText1.SelectionFont;
				RichText1.SelectionFont=new Font(toolFont.Text.Trim(),temp.Size,temp.Style);
				cmbNrType.Text="富文本";
			}
		}
		void toolStripButton8_Click_1(object sender, EventArgs e)
		{
		   // Switches between the Html source box and the rendered browser; the button caption
		   // names the view it switches to.
		   if(!txtpWeb.Visible)
		   {
		   		txtpWeb.Visible=true;
		   		webBrowser1.Visible=false;
		   		cmdWeb.Text="查看Html";
		   		return;
		   } 
		   else
		   {
		   	 txtpWeb.Visible=false;
		   	 webBrowser1.Visible=true;
		   	 cmdWeb.Text="编辑Html代码";
		   }
		}
		void cmbNrType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cmbNrType.SelectedItem==null)
				return;
			// Both 文本 and 富文本 contain 文本, so both use the rich-text panel.
			if(cmbNrType.SelectedItem.ToString().IndexOf("文本")!=-1)
			{
				pRichText.Visible=true;
				pWebBrow.Visible=false;
				return;
			}
			if(cmbNrType.SelectedItem.ToString()=="Html")
			{
				pRichText.Visible=false;
				pWebBrow.Visible=true;
			}
		}
		void toolStripButton2_Click(object sender, EventArgs e)
		{
			MessageBox.Show("暂无帮助");
		}
		void toolRec_ButtonClick(object sender, EventArgs e)
		{
			// Acts as a toggle: it removes the recycle-bin branch if it is showing and builds it
			// otherwise.
			if(treeView1.Nodes.Find("回收站",true).Length>0)
			{
				foreach(TreeNode node in treeView1.Nodes.Find("回收站",true))
				{
					node.Remove();
				}
			} else{
				刷新ToolStripMenuItem1Click(sender,e);
			}
		}		
		void 清空回收站ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(DialogResult.No==MessageBox.Show("清空后不能恢复,确定要清空回收站吗?","",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
			{
				
				return;
			}
			try{
				// Attachments are deleted first because their subquery reads the MainTable rows
				// with isdele=1, which the next statement removes.
				DAL.Sqlite.ExecuteNonQuery("Delete From filelist where id in (select id from maintable where isdele=1)");
				DAL.Sqlite.ExecuteNonQuery("Delete From maintable where isdele=1");
				if(treeView1.Nodes.Find("回收站",true).Length>0)
				{
					刷新ToolStripMenuItem1Click(sender,e);
				}
				toolTip1.ToolTipIcon=ToolTipIcon.Info;
				toolTip1.ToolTipTitle="操作提示";
				toolTip1.Show("回收站已清空",this.treeView1,5000);
			}
			catch(Exception e1)
			{
				MessageBox.Show(e1.Message);
			}
			
		}
		void cmdAdd_Click(object sender, EventArgs e)
		{
			string sid="";
			if(treeView1.SelectedNode==null)
			{
				return;
			}
			sid=treeView1.SelectedNode.Name;
			OpenFileDialog   openFileDialog1   = new   OpenFileDialog(); 
			openFileDialog1.Multiselect=true;
			DialogResult dr=openFileDialog1.ShowDialog();
			// Either No or Cancel ends the import; nothing is written.
			if(dr==DialogResult.No|dr==DialogResult.Cancel)
			{
				return;
			}
			DataSet ds=new DataSet();
			// The id=0 query supplies the FileList schema for new rows. Rows that are loaded stay
			// unchanged, so Update writes only the rows added below.
			SQLiteCommand com=new SQLiteCommand("select id,filename,memo,FileType,FileSize,File,ZipFileSize,Zipbl from FileList Where id =0 ");
			SQLiteConnection conn=DAL.Sqlite.GetSQLiteConnection();
				com.Connection=conn;
				
				// The shared da field is replaced here; the command builder gives it the INSERT
				// command used by da.Update(ds).
				da=new SQLiteDataAdapter(com);
				comdb=new SQLiteCommandBuilder(da);
				
				
				da.Fill(ds);



			foreach( string str in openFileDialog1.FileNames)
			{
				
				// The string holds two backslash characters, so the path splits on backslashes and
				// the last piece is the file name.
				string  IndicateCharacter= "\\\\" ;
				string[] SplitStrs = str.Split(IndicateCharacter.ToCharArray());


				// A fresh temporary file is used as the zip target; it is deleted on every path
				// except the empty-zip return.
				Object objTemp = Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName ( ) ;
				string temp=objTemp.ToString();
				FileInfo fi=new FileInfo(str);
				//不超过20M
				if(fi.Length>=20971520)
				{
					MessageBox.Show(str+"\n 文件大小:"+(fi.Length/1024/1024).ToString()+"MB,太大了不能导入");
					File.Delete(temp);
					continue;
				}
				//压缩后放进去
				FastZip fastZip = new FastZip();
				// Zips one file: recursion is off, and the filter is the escaped full path
				// anchored with ^ and $, so only a name equal to that path passes.
				fastZip.CreateZip(temp,Path.GetDirectoryName(str),false,"^"+System.Text.RegularExpressions.Regex.Escape(str)+"$");
				
				
				FileInfo fiZIP=new FileInfo(temp);
				string file=SplitStrs[SplitStrs.Length-1];
				FileStream fs=new FileStream(temp,FileMode.OpenOrCreate,FileAccess.ReadWrite);
				byte[] b=new byte[fs.Length] ;
				//判断是不是空文件
				if(fs.Length==0)
				{
					MessageBox.Show("这是个空文件，不能导入");
					return;
				}
				fs.Read(b,0,Convert.ToInt32(fs.Length));
				fs.Close();
				
				
				
				
				//DataSet 插入
				DataRow dr1=ds.Tables[0].NewRow();
				dr1["id"]=sid;
				dr1["FileName"]=file;
				dr1["File"]=b;
				dr1["FileSize"]=fi.Length;
				dr1["ZipFileSize"]=fiZIP.Length;
				string keyExtension = fi.Extension;
				// The file type is the registry description found through the extension's default
				// value, which names a class key whose default value is the description; without
				// it Filetype stays unset.
				Microsoft.Win32.RegistryKey extensionKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(keyExtension);
				string fileType = extensionKey == null ? null : (string) extensionKey.GetValue(null);

				if(!(fileType == null)     &&   fileType!="")
				{
					Microsoft.Win32.RegistryKey typeKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(fileType);
					if(typeKey != null)
					{
						string fileKind = (string)typeKey.GetValue(null);
						dr1["Filetype"]=fileKind;
					}
				}
				long chazhi=fi.Length-fiZIP.Length;
				long zongshuliang=fi.Length;
				// Zipbl is the percentage saved: 1000 bytes zipped to 250 gives 750/1000*100 =
				// 75%. A zip larger than the source gives a negative value, and an empty source
				// gives 0.
				int prestr= zongshuliang==0 ? 0 : Convert.ToInt32 (Convert.ToDouble(chazhi) /Convert.ToDouble(zongshuliang) * 100);
				dr1["Zipbl"]=prestr.ToString()+"%";
				File.Delete(temp);
				
				
				ds.Tables[0].Rows.Add(dr1);
			}
			da.Update(ds);
			loadlist();
			
			
		}
		void cmdOpen_Click(object sender, EventArgs e)
		{
			if(listView1.SelectedItems.Count==0)
			{
				MessageBox.Show("请选择打开的文件");
				return;
			}
			// The item Tag holds the FileList mainkey set by loadlist.
			string mainkey=listView1.SelectedItems[0].Tag.ToString();
			Object objTemp = Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName ( ) ;
			// Only the temporary folder's path is used from the temp file that is created.
			string temppath=System.IO.Path.GetDirectoryName(objTemp.ToString());
			// datatofile is given the mainkey and that folder. The file is launched only if a file
			// named after the stored filename then exists there.
			string file=DAL.Sqlite.ExecuteScalar("select filename from FileList where mainkey="+SqlId(mainkey)).ToString();
			
			//解压文件
			datatofile(mainkey,temppath);
			
			//执行文件
			if(File.Exists(temppath+"\\"+file))
			{

				ProcessStartInfo startInfo=new ProcessStartInfo( temppath+"\\"+file);
				Process.Start(startInfo);
			}
			
			
		}
		void toolStripButton8_Click_2(object sender, EventArgs e)
		{
			
			this.webBrowser1.GoBack();
		}
		
		
		
		void 清空回收站ToolStripMenuItem1Click(object sender, EventArgs e)
		{
			清空回收站ToolStripMenuItem_Click(sender,e);
		}
		void 删除ToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(treeView1.SelectedNode==null)
			{
				toolTip1.ToolTipIcon=ToolTipIcon.Info;
				toolTip1.ToolTipTitle="操作提示";
				toolTip1.Show("请选择要删除的项目",this.treeView1,5000);
				return;
			}
			if(treeView1.SelectedNode.Nodes.Count>0)
			{
				toolTip1.ToolTipIcon=ToolTipIcon.Info;
				toolTip1.ToolTipTitle="操作提示";
				toolTip1.Show("有子节点，不能删除",this.treeView1,5000);
				return;
			}
			// Deletes for good, with no trip through the bin: the MainTable row and its
			// attachments are removed, then the node.
			if(DialogResult.No==MessageBox.Show("确定要彻底删除 "+treeView1.SelectedNode.Text.Trim()+" 吗？","",MessageBoxButtons.YesNo))
			{
				return;
			}
			
			DAL.Sqlite.ExecuteNonQuery("Delete from maintable where id ="+SqlId(treeView1.SelectedNode.Name));		
			DAL.Sqlite.ExecuteNonQuery("Delete from filelist where id ="+SqlId(treeView1.SelectedNode.Name));		
			treeView1.SelectedNode.Remove();
		}
		void ToolStripMenuItem3Click(object sender, EventArgs e)
		{
			toolRec_ButtonClick(sender,e);
		}
		void 还原ToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(treeView1.SelectedNode==null)
			{
				toolTip1.ToolTipIcon=ToolTipIcon.Info;
				toolTip1.ToolTipTitle="操作提示";
				toolTip1.Show("请选择要还原的项目",this.treeView1,5000);
				return;
			}
			if(DialogResult.No==MessageBox.Show("确定要还原 "+treeView1.SelectedNode.Text.Trim()+" 吗？","",MessageBoxButtons.YesNo))
			{
				return;
			}
			// Clearing isdele restores the entry; the main tree is reloaded and then the bin
			// branch is rebuilt.
			DAL.Sqlite.ExecuteNonQuery("Update maintable set isdele=0 where id ="+SqlId(treeView1.SelectedNode.Name));				
			
			刷新ToolStripMenuItem_Click(sender,e);
			刷新ToolStripMenuItem1Click(sender,e);
			
		}
		void TxtpWebTextChanged(object sender, EventArgs e)
		{
			
		}
		void 刷新ToolStripMenuItem1Click(object sender, EventArgs e)
		{
			TreeNode node;
			// Any existing bin branch is removed first, so repeated refreshes never leave
			// duplicate bin nodes.
			foreach(TreeNode node1 in treeView1.Nodes.Find("回收站",true))
			{
				node1.Remove();
			}
			
			treeView1.Nodes.Add("回收站","回收站",0,0);
			TreeNode[] temp=treeView1.Nodes.Find("回收站",true);
			if(temp.Length>0)
			{
				// Deleted entries are added flat under the bin node whatever their parent. The 回收站
				// tag marks them for DragDrop and they get the bin's context menu.
				SQLiteDataReader dr=DAL.Sqlite.ExecuteReader("select Id,Name,parent from MainTable where isdele=1 Order by id,parent");
				treeView1.BeginUpdate();
				while(dr.Read())
				{
					node=new TreeNode();
					node.Name=dr.GetInt32(0).ToString();
					node.Text=dr.GetString(1).ToString();
					node.ContextMenuStrip=回收站;
					node.Tag="回收站";
					
					temp[0].Nodes.Add(node);
				}
				dr.Close();
				temp[0].ExpandAll();
				this.treeView1.SelectedNode=temp[0];
				this.treeView1.Select();
				treeView1.EndUpdate();
				
			}
		}
		
		void ToolStripMenuItem1Click(object sender, EventArgs e)
		{
			cmdAdditem(sender,e);
		}
		void ToolStripMenuItem6Click(object sender, EventArgs e)
		{
			清空回收站ToolStripMenuItem_Click(sender,e);
		}
		void ToolStripMenuItem7Click(object sender, EventArgs e)
		{
			刷新ToolStripMenuItem1Click(sender,e);
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Needs a selected node; the list is rebuilt from FileList rows whose id equals the node's
		/// Name.
		/// </summary>
		void loadlist()
		{
			foreach(ListViewItem item in listView1.Items)
			{
				item.Remove();
			}
			string id=treeView1.SelectedNode.Name.Trim();
			DataSet ds=DAL.Sqlite.ExecuteDataset("select id,filename,filesize,filetype,memo,zipfilesize,zipbl,mainkey from filelist where id ="+SqlId(id));
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				string filename=dr["filename"].ToString();
				
				ListViewItem item=new ListViewItem(new string[]{filename,dr["filetype"].ToString(),dr["filesize"].ToString(),dr["zipfilesize"].ToString(),dr["zipbl"].ToString(),dr["memo"].ToString()},-1);
				// The Tag keeps mainkey, which the open, export and delete handlers use to reach
				// the stored row.
				item.Tag=dr["mainkey"].ToString();
				listView1.Items.Add(item);
			}
			listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}
		void CmdDeleteClick(object sender, EventArgs e)
		{
			if(listView1.SelectedItems.Count==0)
			{
				MessageBox.Show("请选择删除的文件");
				return;
			}
			// The FileList rows are deleted only after an explicit Yes.
			if(DialogResult.Yes!=MessageBox.Show("确定要删除选中的文件吗?","",MessageBoxButtons.YesNo,MessageBoxIcon.Question))
			{
				return;
			}
			foreach( ListViewItem item in listView1.SelectedItems)
			{
				string mainkey=listView1.SelectedItems[0].Tag.ToString();
				DAL.Sqlite.ExecuteNonQuery("Delete from FileList where mainkey="+SqlId(mainkey));
				item.Remove();
			}
		}
		void CmdExtClick(object sender, EventArgs e)
		{
			if(listView1.SelectedItems.Count==0)
			{
				MessageBox.Show("请选择导出的文件");
				return;
			}
			// Only the first selected file is exported, through datatofile into the chosen folder.
			string mainkey=listView1.SelectedItems[0].Tag.ToString();
			
			FolderBrowserDialog fb=new FolderBrowserDialog();
			if(DialogResult.OK!=fb.ShowDialog())
			{
				return;
			}
			datatofile(mainkey,fb.SelectedPath);
		}
	}
}
