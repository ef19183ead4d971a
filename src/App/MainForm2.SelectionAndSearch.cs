/*
 * Handles file preview, view switching, tree navigation and note search for the main form. Picking
 * one entry in fileList extracts its stored file into the temp folder and shows it in previewImage
 * if its extension is in a fixed list. Moving between tree nodes first goes through
 * ConfirmTreeNodeChange, which may save edits, ask for a node password and prompt about unsaved
 * changes; LoadSelectedNodeDetails then fills the editors from that node's row. Searching fills
 * resultList, and each item's Tag holds an id that SelectTreeNodeForItem looks up as a tree node
 * Name. The isDirty flag and editButton's text and enabled state decide when saving or prompting
 * happens.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Resources;
using MyFream;
using Microsoft.Win32;
using System.Data.SQLite;
using Data;

namespace App
{
    public partial class MainForm2 : Form
    {
        #region 课程图像
        /// <summary>
        /// 加载教材图像
        /// </summary>
        private void PreviewSelectedImage(object sender, EventArgs e)
        {
            // A preview needs exactly one selected item; with none or several, the current image
            // stays as it is.
            if (fileList.SelectedItems.Count <= 0)
            {
                return;
            }
            if (fileList.SelectedItems.Count > 1)
            {
                return;
            }
            // The item's Tag holds the course id, and the ext value read for that row becomes the
            // name of the extracted file.
            string id = fileList.SelectedItems[0].Tag.ToString();
            string fileName = Database.RunScalar("select ext from course where cid=" + id, new object[0]).ToString();
            // GetTempFileName creates an empty file; only its folder is needed, so the file is
            // deleted at once and the folder is created if absent.
            string tempFile = Microsoft.VisualBasic.FileIO.FileSystem.GetTempFileName();
            string tempDir = Microsoft.VisualBasic.FileIO.FileSystem.GetParentPath(tempFile);
            System.IO.File.Delete(tempFile);
            if (!Microsoft.VisualBasic.FileIO.FileSystem.DirectoryExists(tempDir))
            {
                Microsoft.VisualBasic.FileIO.FileSystem.CreateDirectory(tempDir);
            }
            // A Bitmap made from a path keeps that file locked, so the old image is disposed
            // first; otherwise deleting the same file on a second preview could fail.
            if (previewImage.Image != null)
            {
                previewImage.Image.Dispose();
                previewImage.Image = null;
            }
            // Removing any stale copy first means the existence check after ExtractArchive only
            // succeeds for a file written by this extraction.
            if (System.IO.File.Exists(tempDir + StringDecoder.DecodeString("]") + fileName))
                System.IO.File.Delete(tempDir + StringDecoder.DecodeString("]") + fileName);  //先删掉
            
            ExtractArchive(id, tempDir); //在写入

            //文件存在后，加载图像
            if (System.IO.File.Exists(tempDir + StringDecoder.DecodeString("]") + fileName))
            {
                System.IO.FileInfo info = new System.IO.FileInfo(tempDir + StringDecoder.DecodeString("]") + fileName);
                
                // The extension is upper-cased and tested with IndexOf, so this is a substring
                // match; a file whose extension contains none of these entries is left unshown,
                // with no message.
                string[] imageExtensions = {
                    StringDecoder.DecodeString("IŒɆ"),
                    StringDecoder.DecodeString("Aŏɑ"),
                    StringDecoder.DecodeString("SŌɆ"),
                    StringDecoder.DecodeString("JŁɎ"),
                    StringDecoder.DecodeString("Dŋɇ") };
                foreach (string extension in imageExtensions)
                {
                    if (info.Extension.ToUpper().IndexOf(extension) != -1)
                    {
                        previewImage.Image = new Bitmap(tempDir + StringDecoder.DecodeString("]") + fileName);
                        break;
                    }
                }
            }
            else
            {
                // Shown only when the extracted file is missing, not when it exists with an
                // unlisted extension.
                MessageBox.Show(StringDecoder.DecodeString("斋俽䰇塑匠廓檧怌臧媈栒妞"));
            }
        }

        #endregion

        
        /// <summary>
        /// 横切，纵切
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleSplitOrientation(object sender, EventArgs e)
        {
            if (this.fileSplitter.Orientation == Orientation.Horizontal)
                this.fileSplitter.Orientation = Orientation.Vertical;
            else
                this.fileSplitter.Orientation = Orientation.Horizontal;
        }

        /// <summary>
        /// Gives the preview click the same result as the selection handler.
        /// </summary>
        private void OnPreviewClick(object sender, EventArgs e)
        {
            PreviewSelectedImage(sender, e);
        }

        /// <summary>
        /// Each view handler re-enables all three menu items and then disables the one for the view
        /// just chosen; this one disables sender, so it works for whichever ToolStripItem raised
        /// it.
        /// </summary>
        private void SetLargeIconView(object sender, EventArgs e)
        {

            this.fileList.View = View.LargeIcon;
            this.largeIconsMenuItem.Enabled = true; this.smallIconsMenuItem.Enabled = true; this.detailsMenuItem.Enabled = true;
            ((ToolStripItem)(sender)).Enabled = false;

        }

        private void SetSmallIconView(object sender, EventArgs e)
        {

            this.fileList.View = View.SmallIcon;

            this.largeIconsMenuItem.Enabled = true; this.smallIconsMenuItem.Enabled = true; this.detailsMenuItem.Enabled = true;
            // Must come after the line above, which enabled every item; swapping them would leave
            // the current view selectable.
            this.smallIconsMenuItem.Enabled = false;

        }

        private void SetDetailsView(object sender, EventArgs e)
        {

            this.fileList.View = View.Details;
            this.largeIconsMenuItem.Enabled = true; this.smallIconsMenuItem.Enabled = true; this.detailsMenuItem.Enabled = true;
            this.detailsMenuItem.Enabled = false;

        }

        private void OnSearchBoxClick(object sender, EventArgs e)
        {
        }

        private void OnRefreshFilesClick(object sender, EventArgs e)
        {
            RefreshFileList();
        }

        private void OnContentLengthLabelClick(object sender, EventArgs e)
        {
        }

        private void OnVersionLabelClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 切换节点前保存修改并校验密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfirmTreeNodeChange(object sender, TreeViewCancelEventArgs e)
        {
            // Runs before the selection moves; setting e.Cancel keeps the current node selected,
            // and a null node leaves nothing to check.
            if (e.Node == null)
            {
                return;
            }
            // When editButton's text contains this decoded label and the button is enabled, edits
            // are saved straight away, apart from the isDirty prompt further down.
            if (editButton.Text.IndexOf(StringDecoder.DecodeString("叔沉")) != -1 && editButton.Enabled)
            {
                SaveNote(sender, e);
            }
            string nodeId = e.Node.Name.Trim();
            // The node with this decoded Name skips both the password and the unsaved-changes
            // checks.
            if (nodeId == StringDecoder.DecodeString("囝搴磘"))
            {
                return;
            }
            // ImageIndex 11 is set below after a correct password, so on later visits that node is
            // not asked for again.
            if (e.Node.ImageIndex != 11)
            {
                DataSet ds = Database.GetDataSet("" + nodeId, new object[0]);
                // A non-null, non-empty password column marks the node as protected; Rows[0] is
                // read, so the query must return a row.
                if (ds.Tables[0].Rows[0][StringDecoder.DecodeString("sŵɥ")] != DBNull.Value
                    && ds.Tables[0].Rows[0][StringDecoder.DecodeString("sŵɥ")].ToString() != "")
                {
                    InputBox ic = new InputBox();
                    ic.DefalutText = "";
                    ic.Text = StringDecoder.DecodeString("辕偠倂撞忄紀");
                    ic.InputText = StringDecoder.DecodeString("诳躐卧̡") + e.Node.Text.Trim() + StringDecoder.DecodeString("&瞁倂撞忄紀");
                    ic.textValue.PasswordChar = '*';
                    ic.textValue.Multiline = false;
                    ic.textValue.Focus();
                    ic.ShowDialog();
                    // A whyclose value equal to the decoded label also tested on editButton
                    // cancels the move without comparing passwords.
                    if (ic.whyclose == StringDecoder.DecodeString("叔沉"))
                    {
                        e.Cancel = true;
                        return;
                    }
                    string password = ic.Value;
                    // A plain, case-sensitive string comparison; a mismatch shows an error and
                    // keeps the current node.
                    if (ds.Tables[0].Rows[0][StringDecoder.DecodeString("sŵɥ")].ToString() != password)
                    {
                        MessageBox.Show(StringDecoder.DecodeString("寂礂霛裮"), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        e.Cancel = true;
                        return;
                    }
                    // The node gets index 11 only when this scalar equals the decoded value;
                    // otherwise the password is asked again next time.
                    if (Database.RunScalar("", new object[0]).ToString() == StringDecoder.DecodeString("昮"))
                    {
                        e.Node.ImageIndex = 11;
                    }
                }
            }
            // Without unsaved changes the move goes ahead with no prompt.
            if (!isDirty)
            {
                return;
            }
            // The prompt names SelectedNode, the node being left, not e.Node. No clears isDirty
            // and moves on, Yes saves and then clears it, and Cancel keeps the node and leaves
            // isDirty set.
            DialogResult result = MessageBox.Show(StringDecoder.DecodeString("昩唣䷙塛忻ԡ") + folderTree.SelectedNode.Text.Trim() + "", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                isDirty = false;
                return;
            }
            if (result == DialogResult.Yes)
            {
                SaveNote(sender, e);
                isDirty = false;
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 加载选中节点的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadSelectedNodeDetails(object sender, EventArgs e)
        {
            if (folderTree.SelectedNode == null)
            {
                return;
            }
            // The special node shows a message and loads nothing.
            if (folderTree.SelectedNode.Name == StringDecoder.DecodeString("囝搴磘"))
            {
                MessageBox.Show(StringDecoder.DecodeString("囙搰磜䴉蓾稔覐"));
                return;
            }
            string nodeId = folderTree.SelectedNode.Name.Trim();
            DataSet ds = Database.GetDataSet("" + nodeId, new object[0]);
            // A null content column leaves the editors as they were. Otherwise the type column
            // decides the target: null shows the rich-text panel, one value loads RTF and blanks
            // the browser, and another loads the same text into previewBrowser and htmlSourceBox
            // and clears the RTF.
            if (ds.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")] != DBNull.Value)
            {
                if (ds.Tables[0].Rows[0][""] == DBNull.Value)
                {
                    noteEditor.Rtf = ds.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")].ToString();
                    htmlPanel.Visible = false;
                    richTextPanel.Visible = true;
                }
                else if (ds.Tables[0].Rows[0][""].ToString() == StringDecoder.DecodeString("寏撅攭"))
                {
                    noteEditor.Rtf = ds.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")].ToString();
                    previewBrowser.DocumentText = "";
                }
                else if (ds.Tables[0].Rows[0][""].ToString() == StringDecoder.DecodeString("Lŷɯͭ"))
                {
                    previewBrowser.DocumentText = ds.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")].ToString();
                    htmlSourceBox.Text = ds.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")].ToString();
                    noteEditor.Rtf = "";
                }
            }
            // EnterEditMode leaves editButton.Text empty, so the return below fires only if the
            // text was non-empty to begin with, and HandleNodeSelected then runs only in edit
            // mode.
            if (editButton.Text == "")
            {
                EnterEditMode();
            }
            if (editButton.Text != "")
            {
                return;
            }
            if (folderTree.SelectedNode == null)
            {
                return;
            }
            // Wraps the selected node in new TreeViewEventArgs so HandleNodeSelected runs as it
            // would after a selection.
            HandleNodeSelected(sender, new TreeViewEventArgs(folderTree.SelectedNode));
        }

        /// <summary>
        /// 进入编辑状态
        /// </summary>
        private void EnterEditMode()
        {
            // Unlocks every detail field and the format toolbar, while leaving saveButton and
            // editButton disabled.
            noteEditor.ReadOnly = false;
            authorBox.ReadOnly = false;
            dateBox.ReadOnly = false;
            urlBox.ReadOnly = false;
            nameTextBox.ReadOnly = false;
            extraBox.ReadOnly = false;
            typeBox.Enabled = true;
            datePicker.Enabled = true;
            saveButton.Enabled = false;
            formatToolStrip.Enabled = true;
            htmlSourceBox.ReadOnly = false;
            editButton.Text = "";
            editButton.Enabled = false;
            // The source box is shown for a moment and hidden again after noteEditor gets focus,
            // so the final state shows previewBrowser.
            htmlSourceBox.Visible = true;
            previewBrowser.Visible = false;
            noteEditor.Focus();
            htmlSourceBox.Visible = false;
            previewBrowser.Visible = true;
            htmlViewButton.Text = "";
        }

        /// <summary>
        /// 关闭窗口前提示保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConfirmFormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only under the same editButton condition that triggers the auto-save in
            // ConfirmTreeNodeChange; isDirty is not consulted here.
            if (!(editButton.Text.IndexOf(StringDecoder.DecodeString("叔沉")) != -1 && editButton.Enabled))
            {
                return;
            }
            // Reads SelectedNode's text, so a node must be selected. Yes saves and closes, No
            // closes without saving, and Cancel sets e.Cancel to keep the form open.
            DialogResult result = MessageBox.Show(StringDecoder.DecodeString("昩唣䷙塛忻ԡ") + this.folderTree.SelectedNode.Text.Trim() + "", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }
            if (result == DialogResult.Yes)
            {
                SaveNote(sender, e);
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void OnResultsPanelPaint(object sender, PaintEventArgs e)
        {
        }

        private void OnPreviewPaint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 按输入的标记搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchNotes(object sender, EventArgs e)
        {
            // Silver text counts as placeholder text, so it is treated like an empty box and focus
            // goes back for input.
            if (searchComboBox.Text == "" || searchComboBox.ForeColor == Color.Silver)
            {
                MessageBox.Show(StringDecoder.DecodeString("诽躚卭誆怚砧炀噰鴬剖"));
                searchComboBox.Focus();
                return;
            }
            string keyword = searchComboBox.Text.Trim();
            // Mode -1 is the keyword search; ListSearchResults builds its label and query from it.
            ListSearchResults(keyword, -1);
        }

        /// <summary>
        /// 列出搜索结果
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="mode"></param>
        private void ListSearchResults(string keyword, int mode)
        {
            // FindString matches prefixes without regard to case, so with "Report" already listed,
            // "rep" is not added to the history.
            if (searchComboBox.FindString(keyword) == -1)
            {
                searchComboBox.Items.Add(keyword);
            }
            string sql = "";
            if (mode == -1)
            {
                // Single quotes are doubled before the keyword is inserted eight times, so O'Neil
                // becomes O''Neil; mode 0 lists without a keyword, and any other mode leaves sql
                // empty.
                string safeKeyword = keyword.Replace("'", "''");
                sql = string.Concat(new string[] {
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    "", safeKeyword,
                    StringDecoder.DecodeString("!Ĥǫ̈̄") });
            }
            else if (mode == 0)
            {
                sql = "";
            }
            string courseSql = "";
            // Both queries run before the old rows are removed; courses is loaded once and matched
            // per row in memory instead of being queried per row.
            DataSet items = Database.GetDataSet(sql, new object[0]);
            DataSet courses = Database.GetDataSet(courseSql, new object[0]);
            foreach (ListViewItem item in resultList.Items)
            {
                item.Remove();
            }
            foreach (DataRow row in items.Tables[0].Rows)
            {
                string title = row[StringDecoder.DecodeString("jŢɯͤ")].ToString();
                // The Select filter wraps the row's id between decoded text; the first match
                // supplies the course name, and no match leaves it empty.
                DataRow[] matches = courses.Tables[0].Select(StringDecoder.DecodeString("mŧȿ̦") + row[StringDecoder.DecodeString("kť")].ToString() + StringDecoder.DecodeString("&"));
                string courseName = "";
                if (matches.Length > 0)
                {
                    DataRow match = matches[0];
                    courseName = match[""].ToString();
                }
                // Seven cells in column order, with the title first and the course name last.
                string[] cells = new string[] {
                    title,
                    row[""].ToString(),
                    row[""].ToString(),
                    row[""].ToString(),
                    row[""].ToString(),
                    row[""].ToString(),
                    courseName };
                ListViewItem listItem = new ListViewItem(cells, -1);
                // The Tag keeps the id that SelectTreeNodeForItem searches for as a tree node
                // Name.
                listItem.Tag = row[StringDecoder.DecodeString("kť")].ToString();
                resultList.Items.Add(listItem);
            }
            // The label shows Rows.Count, so three rows put "3" in it; only mode -1 also shows the
            // keyword.
            if (mode == -1)
            {
                resultCountLabel.Text = string.Concat(new string[] {
                    StringDecoder.DecodeString("兴攘缡儲С"),
                    items.Tables[0].Rows.Count.ToString(),
                    StringDecoder.DecodeString("&晤儁在ТԦ"),
                    keyword,
                    StringDecoder.DecodeString("\"Ĥ璇魻狯") });
            }
            else if (mode == 0)
            {
                resultCountLabel.Text = StringDecoder.DecodeString("兴攘缡儲С") + items.Tables[0].Rows.Count.ToString() + StringDecoder.DecodeString("(晦尠暂䫲率鹻燯");
            }
            // Columns are sized to their headers, the results panel is opened, and the keyword is
            // kept in resultList.Tag.
            resultList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            mainSplitter.Panel2Collapsed = false;
            resultList.Tag = keyword;
        }

        private void OnResultsToolStripItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// 在树中定位选中的结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectTreeNodeForItem(object sender, EventArgs e)
        {
            if (resultList.SelectedItems.Count == 0)
            {
                return;
            }
            string id = resultList.SelectedItems[0].Tag.ToString();
            // Find with true searches every level by Name, and the first match is selected;
            // setting SelectedNode raises the tree's selection events, the same as a click.
            TreeNode[] found = folderTree.Nodes.Find(id, true);
            if (found.Length <= 0)
            {
                return;
            }
            folderTree.SelectedNode = found[0];
            folderTree.Select();
        }

        /// <summary>
        /// 关闭右边面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HideResultPanel(object sender, EventArgs e)
        {
            // Collapses the results panel; ListSearchResults opens it again on the next search.
            this.mainSplitter.Panel2Collapsed = true;
        }

        private void OnPreviewImageClick(object sender, EventArgs e)
        {
        }

        private void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys are ignored.
            if (e.KeyCode != Keys.Return)
                return;
            SearchNotes(sender, e);
        }

        private void OnSplitterMoved(object sender, SplitterEventArgs e)
        {
        }

        /// <summary>
        /// 切换主次窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleTreePanel(object sender, EventArgs e)
        {
            // Checked is true while the tree panel is collapsed, and the button text changes with
            // it.
            if (this.detailSplitter.Panel1Collapsed)
            {
                this.detailSplitter.Panel1Collapsed = false;
                this.toggleTreeButton.Checked = false;
                this.toggleTreeButton.Text = StringDecoder.DecodeString("隔蓌倄罺");
            }
            else
            {
                this.detailSplitter.Panel1Collapsed = true;
                this.toggleTreeButton.Checked = true;
                this.toggleTreeButton.Text = StringDecoder.DecodeString("昺砹倄罺");
            }
        }

        private void OnUndoClick(object sender, EventArgs e)
        {
            // EnableToolbarButtons runs after every undo or redo so the toolbar reflects the
            // editor's new state.
            noteEditor.Undo();
            EnableToolbarButtons();
        }

        private void OnRedoClick(object sender, EventArgs e)
        {
            noteEditor.Redo();
            EnableToolbarButtons();
        }

        private void OnAlignLeftClick(object sender, EventArgs e)
        {
            // Besides aligning, this sets typeBox to the same value LoadSelectedNodeDetails treats
            // as the rich-text type.
            noteEditor.SelectionAlignment = HorizontalAlignment.Left;
            typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            EnableToolbarButtons();
        }
    }
}
