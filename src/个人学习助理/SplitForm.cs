/*
 * Shows the items stored in the SQLite table MainTable as a tree, and loads the selected item's
 * content and details into the editing controls. LoadTree builds the tree from rows that are not
 * marked deleted, and each node's Name holds the row id. Selecting a node runs
 * treeView1_AfterSelect, which fills the fields da, comdb and nodeds with that row and picks the
 * control that shows the content by its nrtype. Adding, renaming and soft-deleting items write
 * straight to MainTable through DAL.Sqlite, then change the tree to match. New ids are max(id)+1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Data.SQLite;
using Microsoft.VisualBasic.FileIO;

namespace 个人学习助理
{
    public partial class SplitForm : Form
    {
        /// <summary>
        /// Reset to false at the end of treeView1_AfterSelect, after every control has been filled
        /// from the selected row.
        /// </summary>
        public bool isModi = false;
        /// <summary>
        /// Prefix for default item names, followed by the new id: id 42 gives "新项目42".
        /// </summary>
        private String NewDefaText = "新项目";
        private TreeNode dragtreenode = null;
        /// <summary>
        /// Set to "是" by the constructor when another SplitForm is already open; construction still
        /// finishes, so this field is the only sign of the duplicate.
        /// </summary>
        public string close = "";//是否关闭

        private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem 重命名ToolStripMenuItem;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton12;
        private Label label5;
        private ToolStripLabel toolFilterText;
        private ToolStripButton toolhideinfo;
        private ToolStripButton toolhidetree;
        private ToolStripComboBox toolTextBox;
        private ToolStripButton toolStripButton20;
        private ToolStripButton 帮助LToolStripButton1;
        private ToolStrip toolStrip5;
        private Panel panel1;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader7;
        /// <summary>
        /// Its Tag holds a search key; treeView1_AfterSelect highlights that key in RichText1
        /// whenever splitContainer4's second panel is showing.
        /// </summary>
        private ListView listView2;
        /// <summary>
        /// Its Panel2 starts collapsed; AfterSelect only re-highlights the search key while Panel2
        /// is expanded.
        /// </summary>
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer3;
        private ToolStripMenuItem 预览文件ToolStripMenuItem;
        private Button button2;
        private Panel panel6;
        private PictureBox pictureBox1;
        private TextBox txtMemo;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton9;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem6;
        /// <summary>
        /// treeView1 uses this menu while the node named "回收站" is selected, and TreeRclick for
        /// every other node.
        /// </summary>
        private ContextMenuStrip 回收站右键;
        private ToolStripMenuItem 刷新ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem 清空回收站ToolStripMenuItem1;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 还原ToolStripMenuItem;
        private ContextMenuStrip 回收站;
        private ImageList imageList1;
        /// <summary>
        /// Context menu for ordinary nodes; TreeRclick_Opening enables or disables its items by
        /// index, so changing the item order changes which entries get toggled.
        /// </summary>
        private ContextMenuStrip TreeRclick;
        private ToolStripMenuItem 新增分类ToolStripMenuItem1;
        private ToolStripMenuItem 删除分类ToolStripMenuItem;
        private ToolStripMenuItem 编辑分类ToolStripMenuItem;
        private NotifyIcon notifyIcon1;
        /// <summary>
        /// Each node's Name is the MainTable id as text, and the recycle node's Name is "回收站"; the
        /// SQL in this form is built from these names.
        /// </summary>
        private TreeView treeView1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStrip toolStrip1;
        private HelpProvider helpProvider1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private TextBox txtadddate;
        private Label label4;
        private TextBox txtDate;
        private DateTimePicker AddDate;
        private Label label3;
        private Label label2;
        private TextBox txtFrom;
        private Label label1;
        private TextBox txtAuther;
        private ToolTip toolTip1;
        private ToolStripButton toolStripButton7;
        private ContextMenuStrip RichRclick;
        private ToolStripMenuItem 复制ToolStripMenuItem;
        private ToolStripMenuItem 粘贴ToolStripMenuItem;
        private ToolStripMenuItem 剪切ToolStripMenuItem;
        private ToolStripMenuItem 全选ToolStripMenuItem;
        private ToolStripMenuItem 全选并复制ToolStripMenuItem;
        private ToolStripMenuItem 清除ToolStripMenuItem;
        private Button button1;
        private Label label6;
        /// <summary>
        /// Holds the content type of the selected row; "富文本", "文本" and "Html" decide where
        /// AfterSelect puts the Nr content.
        /// </summary>
        private ComboBox cmbNrType;
        private Label label7;
        private TextBox textGjz;
        private TabPage tabPage3;
        private ListView listView1;
        private SplitContainer splitContainer2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Panel panel4;
        private Button cmdAdd;
        private Button cmdExt;
        private Button cmdDelete;
        private ContextMenuStrip FileRclick;
        private ToolStripMenuItem 导入文件ToolStripMenuItem;
        private ToolStripMenuItem 删除文件ToolStripMenuItem;
        private ToolStripMenuItem 导出文件ToolStripMenuItem;
        private ToolStripMenuItem 编辑备注说明ToolStripMenuItem;
        private Button cmdEdit;
        private Panel panel5;
        private Button cmdOpen;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStrip toolStrip2;
        /// <summary>
        /// Shows rich or plain content, and is the text that 高亮显示 searches and colours.
        /// </summary>
        private RichTextBox RichText1;
        private Panel pRichText;
        private ToolStrip toolStrip3;
        private ToolStripComboBox toolFont;
        private ToolStripComboBox toolfontsize;
        private ToolStripButton toolBold;
        private ToolStripButton toolI;
        private ToolStripButton rtFontU;
        private ToolStripButton RtCenter;
        private ToolStripButton rtRight;
        private ToolStripButton rtFcolr;
        private ToolStripSplitButton toolStripButton5;
        private ToolStripMenuItem 文本文件ToolStripMenuItem;
        private ToolStripMenuItem rtf格式ToolStripMenuItem;
        private Panel pWebBrow;
        private WebBrowser webBrowser1;
        private TextBox txtpWeb;
        private ToolStrip toolStrip4;
        private ToolStripButton cmdWeb;
        private ToolStripSplitButton toolRec;
        private ToolStripMenuItem 清空回收站ToolStripMenuItem;
        private ToolStripMenuItem 查看方式ToolStripMenuItem;
        private ToolStripMenuItem 详细信息ToolStripMenuItem;
        private ToolStripMenuItem 小图标ToolStripMenuItem;
        private ToolStripMenuItem 大图标ToolStripMenuItem;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ToolStripMenuItem 刷新ToolStripMenuItem2;
        private ToolStripButton toolEdit;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton21;
        private ToolStripButton toolStripButton4;
        private ToolStripSplitButton toolStripButton1;
        private ToolStripMenuItem 新建项目ToolStripMenuItem;
        private ToolStripMenuItem 新建根项目ToolStripMenuItem;
        private ToolStripButton toolStripButton11;
        private ColumnHeader columnHeader13;
        private ToolStripSplitButton toolStripButton6;
        private ToolStripMenuItem 有文件的项目ToolStripMenuItem;
        private ContextMenuStrip Drag;
        private ToolStripMenuItem 移动到此节点ToolStripMenuItem;
        private ToolStripMenuItem 取消ToolStripMenuItem;
        private SplitContainer splitContainer5;
        private ListView listView3;
        private ColumnHeader columnHeader21;
        private ToolStripButton toolStripButton8;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton15;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem 加入标签列表ToolStripMenuItem;
        private ContextMenuStrip 标签右键;
        private ToolStripMenuItem 清除此标签ToolStripMenuItem;
        private ToolStripMenuItem 清除全部标签ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Set by AfterSelect to the character count of the Nr content.
        /// </summary>
        private Label label8;
        private ToolStripMenuItem 作为分枝项目名称ToolStripMenuItem;
        private ToolStripMenuItem 将文件名将为分支项目名称ToolStripMenuItem;
        private ToolStripMenuItem 实用工具ToolStripMenuItem;
        private ToolStripMenuItem 将当前时间作为分枝项目名称ToolStripMenuItem;
        private ToolStripMenuItem 加密ToolStripMenuItem;
        private ToolStripMenuItem 设置密码ToolStripMenuItem;
        private ToolStripMenuItem 取消ToolStripMenuItem1;
        private Label label9;

        /// <summary>
        /// Counts every open form whose Name is "SplitForm"; one or more means a window is already
        /// open, so the user is told and close is set. The form is still built either way.
        /// </summary>
        public SplitForm()
        {
            int i = 0;
            //验证当前创建子窗体时，本窗体是否存在
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "SplitForm")
                {
                    i++;
                }
            }
            if (i > 0)
            {
                MessageBox.Show("已经打开了");          
                close = "是";
            }
            
            // Must run before LoadTree, which fills treeView1 and attaches TreeRclick to its
            // nodes.
            InitializeComponent();
            // LoadTree selects the first root that is not password-protected, and that selection
            // already loads its record through AfterSelect.
            LoadTree();
            loadfond();
            // The second panel, used for highlighting search keys, stays hidden until something
            // expands it.
            splitContainer4.Panel2Collapsed = true;
            // The formatting toolbar starts disabled.
            toolStrip3.Enabled = false;
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void collapsibleSplitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Offers Move for any dragged data; the drop handler then takes only text.
        /// </summary>
        private void textBox1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            // A text drop replaces the whole content of txtAuther; other data formats are ignored.
            if (e.Data.GetDataPresent(DataFormats.Text))
                txtAuther.Text = e.Data.GetData(DataFormats.Text).ToString();
        }

        private void 删除项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 新增项目ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 新增分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each of these menu handlers sets the window to a fixed opacity, from 0.99 down to 0.1,
        /// where 1 is fully opaque.
        /// </summary>
        private void toolStripComboBox2_Click(object sender, EventArgs e)
        {
            this.Opacity = .9;
        }

        private void toolStripComboBox1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Opacity = .7;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            this.Opacity = .5;
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            this.Opacity = .3;
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            this.Opacity = .1;
        }


        private void 自定义ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Opacity = .99;
        }

        private void 最小化ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void menuStrip1_Resize(object sender, EventArgs e)
        {
            // A minimised window is also hidden, so it leaves the taskbar until something makes it
            // visible again.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Adapter for the single selected row; it is rebuilt on every selection.
        /// </summary>
        private SQLiteDataAdapter da;
        /// <summary>
        /// Generates the insert, update and delete commands for da from its select text, so changes
        /// made to nodeds can be written back through da.
        /// </summary>
        private SQLiteCommandBuilder comdb;
        /// <summary>
        /// Holds the selected item's row in Tables[0].
        /// </summary>
        private DataSet nodeds;
     
       
        /// <summary>
        /// Loads the selected node's row into the controls, sets the tree's context menu, updates
        /// the file count on tabPage2 and repeats any active search highlight.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            
            // Name is the row id, or "回收站" for the recycle node.
            string id = treeView1.SelectedNode.Name.Trim();

            // The recycle node has no MainTable row, so only the menu is switched and nothing is
            // loaded.
            if (id.Trim() == "回收站")
            {
                treeView1.ContextMenuStrip = 回收站右键;
            }
            else
            {
                treeView1.ContextMenuStrip = TreeRclick;


                // A new DataSet on each selection, so rows from earlier selections never build up.
                nodeds = new DataSet();
                // The id goes into the where clause as a bare number; every later step reads
                // Rows[0], so the id must match exactly one row, and no match makes Rows[0] throw.
                SQLiteCommand com = new SQLiteCommand("select Nr,fbdate,FromWhere,anther,id,adddate,nrtype,isdele,memo,mainkey,gjz,rtftext,pwd from MainTable where id = " + id);
                SQLiteConnection con = DAL.Sqlite.GetSQLiteConnection();
                com.Connection = con;

                da = new SQLiteDataAdapter(com);
                // A batch size of 1 sends each changed row in its own command when da.Update runs.
                da.UpdateBatchSize = 1;
                comdb = new SQLiteCommandBuilder(da);
                da.Fill(nodeds);
                // A null nrtype falls back to the combo box's first entry.
                if (nodeds.Tables[0].Rows[0]["nrtype"] != DBNull.Value)
                {
                    cmbNrType.Text = nodeds.Tables[0].Rows[0]["nrtype"].ToString();
                }
                else
                {
                    cmbNrType.SelectedIndex = 0;
                }

                // Routes Nr by type: "富文本" as RTF into RichText1, "文本" as plain text, and "Html"
                // into the browser with its source in txtpWeb. Each branch clears the controls the
                // other types use.
                if (nodeds.Tables[0].Rows[0]["Nr"] != DBNull.Value)
                {
                    if (nodeds.Tables[0].Rows[0]["nrtype"] != DBNull.Value)
                    {
                        if (nodeds.Tables[0].Rows[0]["nrtype"].ToString() == "富文本")
                        {
                            RichText1.Rtf = nodeds.Tables[0].Rows[0]["Nr"].ToString();
                            webBrowser1.DocumentText = "";
                            txtpWeb.Text = "";
                        }
                        else if (nodeds.Tables[0].Rows[0]["nrtype"].ToString() == "文本")
                        {
                            // The RTF is cleared before the plain text is set, so no formatting
                            // from the item shown before stays visible.
                            RichText1.Rtf = "";
                            RichText1.Text = nodeds.Tables[0].Rows[0]["Nr"].ToString();

                            webBrowser1.DocumentText = "";
                            txtpWeb.Text = "";
                        }
                        else if (nodeds.Tables[0].Rows[0]["nrtype"].ToString() == "Html")
                        {

                            webBrowser1.DocumentText = nodeds.Tables[0].Rows[0]["Nr"].ToString();//加载浏览
                            txtpWeb.Text = nodeds.Tables[0].Rows[0]["Nr"].ToString();
                            RichText1.Rtf = "";
                            RichText1.Text = "";
                        }
                        // Runs for any non-null type, also for types none of the branches above
                        // handle; "abc" shows "3".
                        label8.Text = nodeds.Tables[0].Rows[0]["Nr"].ToString().Length.ToString();
                    }
                    else
                    {
                        // With no type, Nr is treated as RTF and the rich-text panel is shown
                        // instead of the browser panel.
                        RichText1.Rtf = nodeds.Tables[0].Rows[0]["Nr"].ToString();
                        this.pWebBrow.Visible = false;
                        this.pRichText.Visible = true;

                    }
                }
                else
                {
                    // An empty Nr clears RichText1 and the browser.
                    RichText1.Rtf = "";
                    webBrowser1.DocumentText = "";
                }




                // The query returns "FromWhere"; DataRow lookup by name falls back to a
                // case-insensitive match, so "fromWhere" finds the same column.
                txtFrom.Text = nodeds.Tables[0].Rows[0]["fromWhere"].ToString();
                txtAuther.Text = nodeds.Tables[0].Rows[0]["anther"].ToString();
                txtMemo.Text = nodeds.Tables[0].Rows[0]["memo"].ToString();
                textGjz.Text = nodeds.Tables[0].Rows[0]["gjz"].ToString();
                if (nodeds.Tables[0].Rows[0]["fbdate"] != DBNull.Value)
                {
                    
                    // fbdate is parsed from its string form with Convert.ToDateTime under the
                    // current culture; text it cannot parse throws FormatException.
                    AddDate.Value = Convert.ToDateTime(nodeds.Tables[0].Rows[0]["fbdate"].ToString());
                    
                    txtDate.Text = nodeds.Tables[0].Rows[0]["fbdate"].ToString();
                }
                else
                {
                    // With no publication date the picker shows the current time.
                    AddDate.Value = DateTime.Now;
                }
                if (nodeds.Tables[0].Rows[0]["adddate"] != DBNull.Value)
                {
                    txtadddate.Text = nodeds.Tables[0].Rows[0]["adddate"].ToString();
                }
                else
                {
                    txtadddate.Text = "";
                }

                
                loadlist();
                // Cleared only after all the fields above have been filled.
                isModi = false;

                
                // With "group by id", an item with no files returns no row; if the helper hands
                // back null, Convert.ToInt32 turns it into 0. Three files give the tab title
                // "文件(3)".
                int filecount = Convert.ToInt32(DAL.Sqlite.ExecuteScalar("select count(mainkey) from filelist where id=" + id + " group by id"));
                if (filecount > 0)
                {
                    tabPage2.Text = "文件(" + filecount.ToString() + ")";
                }
                else
                {
                    tabPage2.Text = "文件";
                }


                if (splitContainer4.Panel2Collapsed == false)
                {
                    // Tag is null until a search key has been stored, and then there is nothing to
                    // highlight.
                    if (listView2.Tag != null)
                    {
                        string key = listView2.Tag.ToString();
                        高亮显示(key.Trim().ToString(), 0);
                    }
                    
                }

            }
        }
        /// <summary>
        /// 高亮显示搜索内容
        /// </summary>
        /// <param name="key"></param>
        /// <param name="nLiv"></param>
        private void 高亮显示(string key, int nLiv)
        {

            // Searches from character nLiv onward; -1 means there are no more matches and the
            // recursion stops.
            int index = RichText1.Find(key, nLiv, RichTextBoxFinds.None);
            if (index == -1)
                return;
            // Selects the match and paints it red on blue; the selection is left on the last match
            // found.
            RichText1.Select(index, key.Trim().Length);

            RichText1.SelectionColor = Color.Red;
          
            RichText1.SelectionBackColor = Color.Blue;
            // Stops once the match reaches the end of the text. For "ab" in "ab ab": a match at 0,
            // then one at 3, and 3+2=5 equals the length 5, so it stops. Each match adds one level
            // of recursion.
            if (RichText1.Text.Length <= index + key.Trim().ToCharArray().Length)
            {
                return;
            }
            高亮显示(key, index + key.Trim().Length);
        }

        /// <summary>
        /// Rebuilds the tree from scratch. A child is attached by looking up its parent id among
        /// the nodes already added, so a parent must be read before its children; a row whose
        /// parent is not yet in the tree is left out.
        /// </summary>
        private void LoadTree()
        {

            // Columns by position: 0 Id, 1 Name, 2 parent, 3 nrtype, 4 pwd. Rows marked isdele=1
            // are left out; a null isdele counts as not deleted.
            SQLiteDataReader dr = DAL.Sqlite.ExecuteReader("select Id,Name,parent,nrtype,pwd from MainTable where isdele=0 or isdele is null Order by id,parent");


            // Stops the tree from redrawing while nodes are added; EndUpdate below turns drawing
            // back on.
            treeView1.BeginUpdate();
            //清空树
            treeView1.Nodes.Clear();
            while (dr.Read())
            {
                // A null or empty parent makes a root node.
                if (dr.GetValue(2) == DBNull.Value || dr.GetValue(2).ToString() == "")//如果没有父节点，就新建
                {

                    // Roots use image 6, or image 10 when pwd is non-empty; the selected image is
                    // always 6.
                    long imageindex = 6;
                    if (dr.GetValue(4) != DBNull.Value)
                    {
                        if (dr.GetValue(4).ToString() != "")
                        {
                            imageindex = 10;//如果有加密状态
                        }
                    }
                    TreeNode tn = new TreeNode();
                    // GetInt32 needs an integer id; the node's Name becomes that number as text.
                    tn.Name = dr.GetInt32(0).ToString();
                    tn.Text = dr.GetString(1).ToString();
                    tn.ImageIndex = Convert.ToInt32(imageindex);
                    tn.SelectedImageIndex = 6;//选择后的状态
                    tn.ContextMenuStrip = TreeRclick;
                    treeView1.Nodes.Add(tn);



                }
                else///如果有父节点
                {
                    TreeNode tn = new TreeNode();
                    tn.Name = dr.GetInt32(0).ToString();
                    tn.Text = dr.GetString(1).ToString();

                    tn.ContextMenuStrip = TreeRclick;
                    //增加图标显示
                    if (dr.GetValue(3) != DBNull.Value)
                    {
                        // Children use image 9 for Html content and image 7 for any other or
                        // missing type.
                        if (dr.GetString(3).ToString() == "Html")
                        {
                            tn.ImageIndex = 9;
                        }
                        else
                        {
                            tn.ImageIndex = 7;
                        }
                    }
                    else
                    {
                        tn.ImageIndex = 7;//正常的树图片
                    }

                    if (dr.GetValue(4) != DBNull.Value)
                    {
                        if (dr.GetValue(4).ToString() != "")
                        {
                            // A non-empty pwd gives image 10 and removes the child's context menu;
                            // protected roots keep theirs.
                            tn.ImageIndex = 10;//如果有加密状态
                            tn.ContextMenuStrip = null;
                        }
                    }



                    TreeNode tnf = new TreeNode();
                    // Searches the whole tree for the parent's key; only the first match is used.
                    TreeNode[] tnfs = treeView1.Nodes.Find(dr.GetInt32(2).ToString(), true);
                    if (tnfs.Length > 0)
                    {
                        if (tnfs[0] != null)
                        {
                            tnfs[0].Nodes.Add(tn); //新增子节点
                        }
                        // Expands top-level parents unless they are marked protected with image
                        // 10.
                        if (tnfs[0].Level <= 0 & tnfs[0].ImageIndex != 10)
                        {
                            tnfs[0].Expand();
                        }
                    }
                }


            }
            // The reader is closed before the tree is drawn again.
            dr.Close();

            treeView1.EndUpdate();

            // Selects the first root that is not protected, which starts AfterSelect; if every
            // root is protected, nothing is selected.
            foreach (TreeNode tn in treeView1.Nodes)
            {
                if (tn.ImageIndex != 10)
                {
                    treeView1.SelectedNode = tn;
                    treeView1.Select();
                    break;
                }
            }
        }

        private void TreeRclick_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Items 0–3 and 6–8 depend on there being a selected node; items 4 and 5, and any
            // after 8, keep their state.
            if (treeView1.SelectedNode == null)
            {
                TreeRclick.Items[0].Enabled = false;
                TreeRclick.Items[1].Enabled = false;
                TreeRclick.Items[2].Enabled = false;
                TreeRclick.Items[3].Enabled = false;
                TreeRclick.Items[6].Enabled = false;
                TreeRclick.Items[7].Enabled = false;
                TreeRclick.Items[8].Enabled = false;
            }
            else
            {
                TreeRclick.Items[0].Enabled = true;
                TreeRclick.Items[1].Enabled = true;
                TreeRclick.Items[2].Enabled = true;
                TreeRclick.Items[3].Enabled = true;
                TreeRclick.Items[6].Enabled = true;
                TreeRclick.Items[7].Enabled = true;
                TreeRclick.Items[8].Enabled = true;
            }
        }

        /// <summary>
        /// Soft-deletes the selected item after three checks: a node is selected, it has no
        /// children, and the user confirms.
        /// </summary>
        private void 删除分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //标记 删除
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.ToolTipTitle = "操作提示";
                    toolTip1.Show("请选择要删除的项目", cmdDelete, 5000);
                    return;
                }
                if (treeView1.SelectedNode.Nodes.Count > 0)
                {
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.ToolTipTitle = "操作提示";
                    toolTip1.Show("有子节点，不能删除", treeView1, 5000);
                    return;
                }
                if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("确定要删除 " + treeView1.SelectedNode.Text.Trim() + " 吗？", "", MessageBoxButtons.YesNo))
                {
                    return;
                }


                // The row stays and is only flagged, so LoadTree's isdele filter hides it from now
                // on.
                DAL.Sqlite.ExecuteNonQuery("Update maintable set isdele=1 where id =" + treeView1.SelectedNode.Name.Trim());
                treeView1.SelectedNode.Remove();//从树上移除
                // Refreshes the recycle view only if the recycle node is in the tree.
                if (treeView1.Nodes.Find("回收站", true).Length > 0)
                {
                    刷新ToolStripMenuItem1Click(sender, e);
                }

            }
            catch (Exception ed)
            {
                // Any failure during the update or the tree change is shown in a message box.
                MessageBox.Show(ed.Message);
            }
        }

        private void 编辑分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.ToolTipTitle = "操作提示";
                toolTip1.IsBalloon = true;
                toolTip1.Show("请选择要编辑的项目", treeView1, 5000);

            }
            else
            {
                // LabelEdit must be on before BeginEdit; treeView1_AfterLabelEdit turns it off
                // again.
                treeView1.LabelEdit = true;
                treeView1.SelectedNode.BeginEdit();
            }
        }

        private void 新增分类ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                TreeNode tSel = treeView1.SelectedNode;

                // Refuses to add under the recycle node, or under any node whose Tag is "回收站".
                if (tSel.Name == "回收站")
                {
                    MessageBox.Show("回收站下不能新增项目");
                    return;
                }
                if (tSel.Tag != null)
                {
                    if (tSel.Tag.ToString() == "回收站")
                    {
                        MessageBox.Show("回收站的项目不能新增子项目");
                        return;
                    }
                }

            }
            // The new id is max(id)+1; an empty table gives DBNull, which is treated as 0, so the
            // first id is 1. With max 41 the new item is 42, named "新项目42".
            object i = DAL.Sqlite.ExecuteScalar("select max(id) from maintable");
            if (i == DBNull.Value)
            {
                i = 0;
            }
            int ii = Convert.ToInt32(i);
            ii++;
            treeView1.BeginUpdate();
            TreeNode d;
            // With no selection a root row is inserted; otherwise a child row is inserted whose
            // parent is the selected node's id.
            if (treeView1.SelectedNode == null)
            {
                d = treeView1.Nodes.Add(ii.ToString(), NewDefaText + ii.ToString());
                string MName = d.Text;
                DAL.Sqlite.ExecuteNonQuery("Insert into MainTable (id,name) values (" + ii.ToString() + ",'" + MName.ToString() + "')");
            }
            else
            {
                d = treeView1.SelectedNode.Nodes.Add(ii.ToString(), NewDefaText + ii.ToString());
                // The parent is expanded so the new node is visible to edit.
                if (!d.IsVisible)
                {
                    d.Parent.Expand();
                }
                int id = Convert.ToInt32(d.Parent.Name);
                string MName = d.Text;
                DAL.Sqlite.ExecuteNonQuery("Insert into MainTable (id,parent,name) values (" + ii.ToString() + "," + id.ToString() + ",'" + MName.ToString() + "')");

            }

            treeView1.EndUpdate();

            treeView1.LabelEdit = true;
            treeView1.SelectedNode = d;
            treeView1.Select();
            // Starts the name edit right away; AfterLabelEdit saves the name the user types over
            // the default.
            d.BeginEdit();
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Adds a root item with id max(id)+1, worked out in SQL. A null max on an empty table
        /// gives id 1. Unlike the menu command, it neither selects the new node nor starts a name
        /// edit.
        /// </summary>
        private void cmdAdditem(object sender, EventArgs e)//新建分类
        {
            int i;
            object idnum = DAL.Sqlite.ExecuteScalar("select max(id)+1 from maintable");
            if (idnum == DBNull.Value)
            {
                i = 1;
            }
            else
            {
                i = Convert.ToInt32(idnum);
            }
            treeView1.Nodes.Add(i.ToString(), NewDefaText + i.ToString());
            DAL.Sqlite.ExecuteNonQuery("Insert into MainTable (id,name) values (" + i.ToString() + ",'" + NewDefaText + i.ToString() + "')");

        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the edit ended with no new text; editing is simply switched off
            // and nothing is saved.
            if ((e.Node == null) || (e.Label == null))
            {
                treeView1.LabelEdit = false;
            }
            else
            {
                string strIllegal = "\\/*<>|:?\"";
                // Names containing any of \ / * < > | : ? or a double quote are rejected, and the
                // node keeps its old text.
                if (e.Label.IndexOfAny(strIllegal.ToCharArray()) != -1)
                {
                    // strLabel  包含非法字符，取消Label编辑操作
                    MessageBox.Show("项目名称中不能包含以下字符：" + "\\/*<>|:?");
                    e.CancelEdit = true;
                }
                else
                {
                    try
                    {
                        // Single quotes are doubled for the SQL literal: O'Neil becomes O''Neil.
                        string safeLabel = e.Label.Trim().Replace("'", "''");
                        // The name must be unique across all rows, deleted ones included; a null
                        // result means no row has it.
                        object hasname = DAL.Sqlite.ExecuteScalar("select name from maintable where name='" + safeLabel + "'");
                        if (hasname != null)
                        {
                            MessageBox.Show("已经存在此名称！");
                            // On a duplicate the edit is cancelled and LabelEdit stays on.
                            e.CancelEdit = true;
                            return;
                        }
                        DAL.Sqlite.ExecuteNonQuery("Update MainTable Set name ='" + safeLabel + "' where id =" + e.Node.Name.Trim());
                        treeView1.LabelEdit = false;
                        // Reselects the renamed node, which reloads its row through AfterSelect.
                        treeView1.SelectedNode = e.Node;
                        treeView1.Select();
                    }
                    catch (Exception es)
                    {

                        MessageBox.Show(es.Message);
                        // A database failure cancels the edit, so the node keeps its old text.
                        e.CancelEdit = true;
                    }
                }
            }
        }

    }

}
