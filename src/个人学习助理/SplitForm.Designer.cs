using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace 个人学习助理
{
    partial class SplitForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void 取消加密ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode == null)
            {
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.ToolTipTitle = "操作提示";
                toolTip1.IsBalloon = true;

                toolTip1.Show("请选择要编辑的项目", this.treeView1, 5000);
                return;
            }

            System.Data.DataSet ds = DAL.Sqlite.ExecuteDataset("select pwd from maintable where id=" + treeView1.SelectedNode.Name.Trim());

            if (ds.Tables[0].Rows[0]["pwd"] == System.DBNull.Value)
            {
                System.Windows.Forms.MessageBox.Show("没有设置分枝密码！");
                return;
            }
            if (ds.Tables[0].Rows[0]["pwd"].ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("没有设置分枝密码！");

                return;
            }


            if (treeView1.SelectedNode.ImageIndex == 10)
            {
                //提示输入密码！
                MyFream.InputBox frmx = new MyFream.InputBox();
                frmx.DefalutText = "";
                frmx.Text = "输入分枝密码";
                frmx.InputText = "请输入" + treeView1.SelectedNode.Text.Trim() + "的分枝密码";
                frmx.textValue.PasswordChar = '*';

                frmx.textValue.Multiline = false;
                frmx.textValue.Focus();
                frmx.ShowDialog();
                string sx = frmx.Value;
                frmx.Dispose();
                //处理输入的信息

                if (ds.Tables[0].Rows[0]["pwd"].ToString() != sx)
                {
                    System.Windows.Forms.MessageBox.Show("密码错误");
                    return;
                }
            }
            //执行解密函数！

            DAL.Sqlite.ExecuteNonQuery("Update Maintable set pwd=Null where id=" + treeView1.SelectedNode.Name.Trim());

        }
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (!e.Node.IsExpanded)
            {
                treeView1_BeforeSelect(sender, e);
            }
        }
        private void RichText1TextChanged(object sender, EventArgs e)
        {

        }
        private void RichRclickOpening(object sender, CancelEventArgs e)
        {
            if (RichText1.ReadOnly == true)
            {
                this.剪切ToolStripMenuItem.Enabled = false;
                this.粘贴ToolStripMenuItem.Enabled = false;
                this.清除ToolStripMenuItem.Enabled = false;
            }
            else
            {
                this.剪切ToolStripMenuItem.Enabled = true;
                this.粘贴ToolStripMenuItem.Enabled = true;
                this.清除ToolStripMenuItem.Enabled = true;
            }
            if (RichText1.SelectedText == "")
                作为分枝项目名称ToolStripMenuItem.Enabled = false;
            else
                作为分枝项目名称ToolStripMenuItem.Enabled = true;
        }

        private void 清除ToolStripMenuItemClick(object sender, EventArgs e)
        {
            RichText1.Text = "";
        }

        private void RichText1BindingContextChanged(object sender, EventArgs e)
        {

        }

        private void RichText1MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void ToolFontClick(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ToolStripButton16Click(object sender, EventArgs e)
        {

        }

        private void ToolStrip4ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void treeView1_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            MessageBox.Show(e.Action.ToString());
        }
        private void 移动到此节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            TreeNode t;
            //判断
            DragEventArgs f;


            f = (DragEventArgs)this.Drag.Tag;
            if (f.Data.GetDataPresent(typeof(TreeNode)))
            {

                //得到要添加到的节点
                System.Drawing.Point am;
                //轴准化坐标
                am = ((TreeView)this.dragtreenode).PointToClient(new System.Drawing.Point(f.X, f.Y));
                //得到节点
                TreeNode bm;
                bm = ((TreeView)this.dragtreenode).GetNodeAt(am);
                if (bm == null)
                {
                    return;
                }
                //重新按照id
                object max = DAL.Sqlite.ExecuteScalar("select max(id) from maintable");

                if (max == System.DBNull.Value)
                    max = 0;

                int m = Convert.ToInt32(max);
                m++;
                //得到新id
                //得到引用值
                t = (TreeNode)f.Data.GetData("System.Windows.Forms.TreeNode");
                string maxstr = t.Name.Trim();
                //更新数据库
                DAL.Sqlite.ExecuteNonQuery("Update maintable set parent=" + bm.Name.Trim() + " where id=" + maxstr.Trim());
                DAL.Sqlite.ExecuteNonQuery("Update maintable set id=" + m + " where id=" + maxstr.Trim());
                DAL.Sqlite.ExecuteNonQuery("Update FileList  set id=" + m + " where id=" + maxstr.Trim());
                DAL.Sqlite.ExecuteNonQuery("Update maintable set parent=" + m + " where parent=" + maxstr.Trim());
                DAL.Sqlite.ExecuteNonQuery("Update label set id=" + m + " where id=" + maxstr.Trim());

                //在新的节点下面添加节点
                TreeNode tn;
                tn = (TreeNode)t.Clone();
                tn.Name = m.ToString();
                bm.Nodes.Add(tn);
                bm.Expand();
                t.Remove();
            }

        }

        private void treeView1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void treeView1_MouseHover(object sender, EventArgs e)
        {

        }
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Node != null)
                {
                    treeView1.SelectedNode = e.Node;
                    treeView1.Select();
                }
            }
        }
        private void toolStripButton8_Click_3(object sender, EventArgs e)
        {
            if (splitContainer5.Panel2Collapsed == false)
            {
                splitContainer5.Panel2Collapsed = true;
            }
            else
            {
                splitContainer5.Panel2Collapsed = false;

                loadlabel();
            }


        }
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            splitContainer5.Panel2Collapsed = true;
        }
        private void 加入标签列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode == null)
                return;
            //查看标签是否存在
            object id = DAL.Sqlite.ExecuteScalar("select id from label where id=" + treeView1.SelectedNode.Name.Trim());

            if (id == null)
            {
                DAL.Sqlite.ExecuteNonQuery("Insert into label (id) values (" + treeView1.SelectedNode.Name.Trim() + ")");

                loadlabel();
            }
            else
            {
                MessageBox.Show("已经加入");
            }
        }
        private void loadlabel()
        {
            foreach (ListViewItem item in listView3.Items)
            {
                item.Remove();
            }
            //读取数据
            System.Data.DataSet ds = DAL.Sqlite.ExecuteDataset("select id,name,mainkey from maintable where id in (select distinct id from label)");
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                string name = row["name"].ToString();

                ListViewItem lv = new ListViewItem(new string[] { name },-1);


                lv.Tag = row["id"].ToString();
                listView3.Items.Add(lv);
            }
            listView3.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void listView3_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择、展开指定节点！
            if (listView3.SelectedItems.Count == 0)
                return;
            string a = listView3.SelectedItems[0].Tag.ToString();

            TreeNode[] t = treeView1.Nodes.Find(a, true);
            if (t.Length > 0)
            {
                treeView1.SelectedNode = t[0];
                treeView1.Select();
            }
        }

        private void 清除此标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView3.SelectedItems.Count == 0)
                return;
            string a = listView3.SelectedItems[0].Tag.ToString();

            DAL.Sqlite.ExecuteNonQuery("delete from label where id=" + a);

            this.loadlabel();
        }

        private void 清除全部标签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DAL.Sqlite.ExecuteNonQuery("delete from label");
            loadlabel();
            //清除所有标签，重新加载！
        }

        private void toolStripMenuItem4_Click_1(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode != null)
            {
                TreeNode selected = treeView1.SelectedNode;
                if (selected.Name == "回收站")
                {
                    MessageBox.Show("回收站下不能新增项目");
                    return;
                }
                if (selected.Tag != null)
                {
                    if (selected.Tag.ToString() == "回收站")
                    {
                        MessageBox.Show("回收站的项目不能新增项目");
                        return;
                    }
                }
            }
            
            
            object max = DAL.Sqlite.ExecuteScalar("select max(id) from maintable");
            if (max == System.DBNull.Value)
                max = 0;
            int m = Convert.ToInt32(max);
            m++;
            TreeNode tn;
            treeView1.BeginUpdate();
            //如果是根节点
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.Parent == null)
            {
                tn = treeView1.Nodes.Add(m.ToString(), NewDefaText+ m.ToString());
                string na;
                na = tn.Text;
                //创建一个新id插入节点,后插入节点 ,先生成TAG
                DAL.Sqlite.ExecuteNonQuery("Insert into MainTable (id,name) values (" + m.ToString() + ",'" + na.ToString().Replace("'", "''") + "')");
            }
            //下属节点

            else
            {
                TreeNode y;
                y = treeView1.SelectedNode.Parent;
                int parentid;
                parentid = Convert.ToInt32(y.Name);
                tn = y.Nodes.Add(m.ToString(), NewDefaText + m.ToString());
                if (tn.IsVisible == false)
                  tn.Expand();
                string na;
                na = tn.Text;
                //创建一个新id插入节点,后插入节点 ,先生成TAG
                DAL.Sqlite.ExecuteNonQuery("Insert into MainTable (id,parent,name) values (" + m.ToString() + "," + parentid.ToString() + ",'" + na.ToString().Replace("'", "''") + "')");
            }
            treeView1.EndUpdate();
            //编辑节点
            treeView1.LabelEdit = true;
            //滚动节点
            treeView1.SelectedNode = tn;
            treeView1.Select();
            tn.BeginEdit();
        }

        private void toolStripMenuItem5_Click_1(object sender, EventArgs e)
        {
            toolStripMenuItem4_Click_1(sender, e);
        }

        private void 作为分枝项目名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = treeView1.SelectedNode.Name.Trim();
            treeView1.SelectedNode.Text = this.RichText1.SelectedText.Trim();
            DAL.Sqlite.ExecuteNonQuery("Update Maintable set name='" + this.RichText1.SelectedText.Trim().Replace("'", "''") + "' where id=" + id.ToString());
        }

        private void 将文件名将为分支项目名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count <= 0)
                return;
            string id = treeView1.SelectedNode.Name.Trim();
            string name = System.IO.Path.GetFileNameWithoutExtension(listView1.SelectedItems[0].Text);
            treeView1.SelectedNode.Text = name;

            DAL.Sqlite.ExecuteNonQuery("Update Maintable set name='" + name.Replace("'", "''") + "' where id=" + id.ToString());
        }

        private void 将当前时间作为分枝项目名称ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = treeView1.SelectedNode.Name.Trim();
            string name = System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString().Replace(":", "_");
            treeView1.SelectedNode.Text = name;

            DAL.Sqlite.ExecuteNonQuery("Update Maintable set name='" + name.Replace("'", "''") + "' where id=" + id.ToString());

        }
       
    }
}
