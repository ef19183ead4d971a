/*
 * Event handlers for a note tree and its editor form. Renaming a tree node writes the new title to
 * the news table, keys F2, Delete and F5 route to rename, delete and refresh, and dragging a leaf
 * node either moves it to the root, deletes the selected node or opens a drop menu. The formatting
 * handlers change the RichTextBox selection font, set typeBox to the rich-text type and call
 * EnableToolbarButtons. SaveNote copies the field values into row 0 of table 0 of cacheDataSet and
 * submits it through noteAdapter only when the DataSet reports changes. Other handlers export the
 * editor text to a chosen folder, switch between panels, and show, hide or empty a recycle-bin
 * node, which RefreshNoteTree adds back after a rebuild if it was present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Text;
using Data;


namespace App
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// 节点标签编辑完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnNodeLabelEdited(object sender, NodeLabelEditEventArgs e)
        {
            // WinForms passes a null Label when the edit is cancelled or the text is left
            // unchanged, so nothing is written and label editing is switched off again.
            TreeNode node = e.Node;

            if (node == null || e.Label == null)
            {
                this.folderTree.LabelEdit = false;
                return;
            }

            // Every character in this resource string counts as forbidden: IndexOfAny returns -1
            // only when the new label contains none of them.
            string invalidchar = RB.Strings.Strings.GetString("Invalid_Char");//指定子文件夹名无效字符
            if (e.Label.IndexOfAny(invalidchar.ToCharArray()) == -1)
            {
                try
                {
                    // A non-null scalar means some news row already has this title, so the rename
                    // is refused. Single quotes are doubled so the title stays inside the SQL
                    // literal.
                    object row = Database.RunScalar("SELECT * FROM news where title='" + e.Label.Trim().Replace("'", "''") + StringDecoder.DecodeString("&"), new object[0]);
                    if (row != null)
                    {
                        MessageBox.Show(StringDecoder.DecodeString("巺翈奞吭潠儎翲\uF800"));
                        // CancelEdit makes the node go back to its previous text, so the tree
                        // still matches the stored title.
                        e.CancelEdit = true;
                        return;
                    }
                    else
                    {
                        // The node's Name holds the row's uniqueid. The stored title is trimmed,
                        // while the node keeps the label exactly as typed.
                        Database.RunNonQuery("Update news set title='" + e.Label.Trim().Replace("'", "''") + "' where uniqueid=" + e.Node.Name.Trim(), new object[0]);
                        folderTree.LabelEdit = false;
                        folderTree.SelectedNode = e.Node;
                        folderTree.Select();
                    }
                }
                catch (Exception err)
                {

                    MessageBox.Show(err.Message);
                    // Any database error also cancels the edit, so the tree never shows a title
                    // that failed to save.
                    e.CancelEdit = true;
                }

            }
            else
            {
                MessageBox.Show(RB.Strings.Strings.GetString("Invalid_Char"));//指定子文件夹名无效字符
                e.CancelEdit = true;

            }

        }


        /// <summary>
        /// 刷新树列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshNoteTree(object sender, EventArgs e)
        {
            // Nodes with ImageIndex 10 are never remembered here and are never picked as the
            // default selection below.
            TreeNode node = null;
            if (folderTree.SelectedNode == null) return;
            if (folderTree.SelectedNode != null && folderTree.SelectedNode.ImageIndex != 10)
            {
                node = folderTree.SelectedNode;
            }
            ///纪录一下选择项
            bool keyExist = false;
            // The search looks at all depths for the recycle-bin key before LoadNoteTree rebuilds
            // the nodes. If the key was found, LoadRecycleBin is called at the end so the bin
            // shows again after the rebuild.
            TreeNode[] key = folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true);
            if (key.Length > 0)
            {
                keyExist = true;
            }

            folderTree.Enabled = false;//防止出现焦点转换异常，先禁止用户操作
            LoadNoteTree();//重新创建item项

            // The old node object belongs to the tree before the reload, so it is looked up again
            // by Name in the new tree.
            if (node != null && folderTree.Nodes.Find(node.Name, true).Length > 0)
            {
                folderTree.SelectedNode = folderTree.Nodes.Find(node.Name, true)[0];
                folderTree.Select();
            }
            else
            {
                // Fallback: the first top-level node whose ImageIndex is not 10 is selected. If
                // every root has index 10, nothing is selected.
                foreach (TreeNode Child in folderTree.Nodes)
                {
                    if (Child.ImageIndex != 10)
                    {
                        folderTree.SelectedNode = Child;
                        folderTree.Select();
                        break;
                    }
                }
            }
            //默认选择第一个list条目
            folderTree.Enabled = true;
            if (keyExist)
            {
                LoadRecycleBin(sender, e);
            }
        }


        /// <summary>
        /// 折叠右边栏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleInfoPanel(object sender, EventArgs e)
        {
            // The button's Checked state follows the collapsed state: checked means Panel2 is
            // hidden.
            bool collapsed = editorSplitter.Panel2Collapsed;
            if (!collapsed)
            {
                this.editorSplitter.Panel2Collapsed = true;//false表示显示，true表示不显示
                toggleInfoButton.Checked = true;
                toggleInfoButton.Text = StringDecoder.DecodeString("昺砹䷣据");
            }
            else
            {
                this.editorSplitter.Panel2Collapsed = false;//false表示显示，true表示不显示
                toggleInfoButton.Checked = false;
                toggleInfoButton.Text = StringDecoder.DecodeString("隔蓌䷣据");
            }
        }

        //保存按钮
        void SaveNote(object sender, EventArgs e)
        {
            // Returns unless the edit button's caption contains a certain marker, so saving acts
            // only while the button shows that state.
            if (editButton.Text.IndexOf(StringDecoder.DecodeString("叔沉")) == -1) return;
            if (typeBox.Text.Trim() == "")
            {
                MessageBox.Show(RB.Strings.Strings.GetString("StyleIsNotBlank"));
                typeBox.Focus(); return;
            }
            //主要在于更新dataset，然后提交。

            previewBrowser.DocumentText = htmlSourceBox.Text;

            // Every write goes to the first row of the first table, so cacheDataSet must already
            // hold that row. These assignments are outside the try block.
            cacheDataSet.Tables[0].Rows[0]["news_url"] = urlBox.Text.Trim();
            cacheDataSet.Tables[0].Rows[0]["news_javascript"] = authorBox.Text.Trim();
            cacheDataSet.Tables[0].Rows[0]["type"] = typeBox.Text.Trim();
            cacheDataSet.Tables[0].Rows[0]["updatetime"] = datePicker.Value.ToString();
            // adddate is set to the current time on each save, while updatetime comes from the
            // date picker. Both are stored as text from ToString.
            cacheDataSet.Tables[0].Rows[0]["adddate"] = System.DateTime.Now.ToString();
            cacheDataSet.Tables[0].Rows[0][StringDecoder.DecodeString("iŦɯͮ")] = nameTextBox.Text.Trim();
            cacheDataSet.Tables[0].Rows[0][StringDecoder.DecodeString("dŨɻ")] = extraBox.Text.Trim();

            // The type text decides which content fills the content column. The first type stores
            // Rtf plus plain text in news_memo, the second stores plain text and clears news_memo,
            // and the third stores the HTML source and leaves news_memo alone. Any other type
            // leaves the content column untouched.
            if (typeBox.Text.Trim() == StringDecoder.DecodeString("寏撅攭"))
            {
                cacheDataSet.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")] = noteEditor.Rtf;
                cacheDataSet.Tables[0].Rows[0]["news_memo"] = noteEditor.Text;
            }
            else if (typeBox.Text.Trim() == StringDecoder.DecodeString("斅昭"))
            {
                cacheDataSet.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")] = noteEditor.Text;
                cacheDataSet.Tables[0].Rows[0]["news_memo"] = null;
            }
            else if (typeBox.Text.Trim() == StringDecoder.DecodeString("Lŷɯͭ"))
            {
                cacheDataSet.Tables[0].Rows[0][StringDecoder.DecodeString("Lų")] = htmlSourceBox.Text;
            }

            // GetChanges returns null when no row in the DataSet has changed, and in that case
            // nothing is sent to the database.
            if (cacheDataSet.GetChanges() == null)
            {
                MessageBox.Show(RB.Strings.Strings.GetString("NoModify"));
                return;
            }
            try
            {
                // The buttons are disabled only after a successful Update. On an exception the
                // message is shown and the buttons stay as they were.
                noteAdapter.Update(cacheDataSet);//提交信息
                EnableToolbarButtons();
                editButton.Enabled = false;
                saveButton.Enabled = false;
            }
            catch (Exception err)
            {

                MessageBox.Show(err.Message);
            }
        }


        /// <summary>
        /// 获取当前datetimeprick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateDateText(object sender, EventArgs e)
        {

            // A date in year 1900 or earlier shows as an empty box. A later date shows its
            // ToString text.
            if (datePicker.Value.Year > 1900)
            {
                dateBox.Text = datePicker.Value.ToString();
            }
            else dateBox.Text = "";

        }


        void OnNewNoteButtonClick(object sender, EventArgs e)
        {
            HandleAddNode(sender, e);
        }


        void HandleTreeKeyDown(object sender, KeyEventArgs e)
        {

            // KeyEventArgs is passed on as plain EventArgs. Keys other than F2, Delete and F5 are
            // ignored.
            if (e.KeyCode == Keys.F2)
            {
                HandleRenameNode(sender, e);
            }
            else if (e.KeyCode == Keys.Delete)
            {

                HandleDeleteNode(sender, e);

            }
            else if (e.KeyCode == Keys.F5)
            {
                RefreshNoteTree(sender, e);
            }
        }


        ///
        /// 拖拽
        ///
        /// 
        void HandleNodeDragEnter(object sender, DragEventArgs e)

        {

            // Every drag entering the tree is accepted as a move, whatever data it carries.
            e.Effect = DragDropEffects.Move;

        }


        /// <summary>
        /// treelist拖拽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void StartNodeDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = (TreeNode)e.Item;
            // Only leaf nodes can be dragged. A node with children gets a notice instead.
            if (node.Nodes.Count > 0)
            {
                MessageBox.Show(RB.Strings.Strings.GetString("dragnotice"));
                return;
            }
            // The TreeNode itself is the drag data, which is why HandleNodeDrop reads it back by
            // its full type name.
            this.DoDragDrop(e.Item, DragDropEffects.Move);

        }


        /// 
        /// treelist拖拽结束
        /// 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HandleNodeDrop(object sender, DragEventArgs e)
        {
            //通过e获得正在拖动的对象TreeNode
            TreeNode draggedNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            TreeView tree = (TreeView)(sender);
            // Drop coordinates come in screen space, so they are converted to client space before
            // hit-testing the node.
            Point treeViewPoint = tree.PointToClient(new Point(e.X, e.Y));
            TreeNode targetNode = tree.GetNodeAt(treeViewPoint);
            if (targetNode != null)
            {
                // Dropping onto the recycle-bin node calls HandleDeleteNode with the currently
                // selected node as sender, not the dragged one.
                if (targetNode.Tag != null && targetNode.Tag.ToString() == StringDecoder.DecodeString("囝搴磘"))
                {
                    HandleDeleteNode(folderTree.SelectedNode, new EventArgs());
                }

                else if (draggedNode.Name.Trim() != targetNode.Name.Trim())
                {

                    // For a different target node, no move happens here. The sender and the
                    // DragEventArgs are stored (the args in the menu's Tag) and the menu opens at
                    // the cursor, with the target's text in its first item. Dropping a node onto
                    // itself does nothing.
                    dropTree = sender;

                    dropContextMenu.Items[0].Text = StringDecoder.DecodeString("秿厫倲̡") + targetNode.Text;
                    dropContextMenu.Tag = e;
                    dropContextMenu.Show(Cursor.Position);

                }
                else return;
            }
            else
            {
                // Dropping on empty space asks for confirmation first. Then a clone becomes a new
                // root node, the row's serialnum is cleared through a "?" parameter, and only
                // after that is the original node removed.
                if (DialogResult.Yes == MessageBox.Show(StringDecoder.DecodeString("覉蹫䰼欼狪婖刕\uF81E"), RB.Strings.Strings.GetString("Hint"),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    folderTree.Nodes.Add((TreeNode)draggedNode.Clone());
                    Database.RunNonQuery("UPDATE news SET serialnum=null WHERE uniqueid=?", new object[] { draggedNode.Name.Trim() });
                    draggedNode.Remove();
                }
            }


        }


        /// <summary>
        ///  退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CloseNoteScreen(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 复制RichTextBox内容到剪切板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        void CopySelection(object sender, EventArgs e)
        {

            // Clipboard.SetText throws on an empty string, so copying happens only when something
            // is selected.
            if (noteEditor.SelectedText != "")
            {
                System.Windows.Forms.Clipboard.SetText(noteEditor.SelectedText, System.Windows.Forms.TextDataFormat.Text);
            }

        }
        /// <summary>
        /// 从剪切板复制内容到RichTextBox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PasteText(object sender, EventArgs e)
        {
            // GetText returns an empty string when the clipboard holds no text, in which case the
            // current selection is simply deleted.
            string Copytext = System.Windows.Forms.Clipboard.GetText(); //取出剪切板中的内容存放在text字符串中
            noteEditor.SelectedText = Copytext;
        }

        /// <summary>
        /// 全选richtextbox的text文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SelectAllText(object sender, EventArgs e)
        {
            noteEditor.SelectAll();
        }

        /// <summary>
        /// 剪切所选richtextbox的text文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CutSelection(object sender, EventArgs e)
        {
            if (noteEditor.SelectedText != "")
            {
                System.Windows.Forms.Clipboard.SetText(noteEditor.SelectedText);
                // Setting SelectedText to empty removes the selected text from the editor once it
                // is on the clipboard.
                noteEditor.SelectedText = "";
            }
        }

        /// <summary>
        /// 复制全部richtextbox的text文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CopyAllText(object sender, EventArgs e)
        {
            // The whole text is selected first so that SelectedText holds all of it, and the
            // selection stays selected afterwards.
            noteEditor.SelectAll();
            System.Windows.Forms.Clipboard.SetText(noteEditor.SelectedText);
        }


        /// <summary>
        /// 运行当前项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OpenLink(object sender, EventArgs e)
        {
            // A value without "://" gets the resource prefix in front before it is started. A
            // value that already has a scheme is started as it is.
            if (urlBox.Text.IndexOf("://") == -1)
            {
                System.Diagnostics.Process.Start(RB.Strings.Strings.GetString("HttpStart") + urlBox.Text);
            }
            else
                System.Diagnostics.Process.Start(urlBox.Text);
        }


        void DoNothing(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 载入系统字体
        /// </summary>
        void LoadFontFamilies()
        {
            // Each installed family name is added trimmed, and the box then shows a fixed default
            // name.
            InstalledFontCollection fonts = new InstalledFontCollection();
            FontFamily[] families = fonts.Families;
            for (int i = 0; i < families.Length; i++)
            {
                fontNameBox.Items.Add(families[i].Name.Trim());
            }
            fontNameBox.Text = StringDecoder.DecodeString("安乒");
        }


        /// <summary>
        /// 粗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleBold(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans more than one font, and then the
            // style is left unchanged.
            if (noteEditor.SelectionFont == null) return;
            Font font = noteEditor.SelectionFont;
            if (font.Bold)
            {
                boldButton.Checked = false;
                // Style flags are combined as a bitmask. For example, Bold|Italic & ~Bold leaves
                // Italic, so the other styles survive the toggle.
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style & ~FontStyle.Bold);
            }
            else
            {
                boldButton.Checked = true;
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style | FontStyle.Bold);
            }
            // typeBox gets the same value that SaveNote treats as rich text, so the formatting is
            // saved as Rtf.
            typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            EnableToolbarButtons();
        }


        /// <summary>
        /// 字号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ApplyFontSize(object sender, EventArgs e)
        {
            float size;
            // Text that does not parse as a float is ignored. For example, "12.5" gives 12.5, and
            // "abc" leaves the font as it was.
            if (noteEditor.SelectionFont != null && float.TryParse(fontSizeBox.Text.Trim(), out size))
            {
                Font font = noteEditor.SelectionFont;
                noteEditor.SelectionFont = new Font(font.Name, size, font.Style);
                typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            }
            EnableToolbarButtons();
        }


        /// <summary>
        /// 斜体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleItalic(object sender, EventArgs e)
        {
            if (noteEditor.SelectionFont == null) return;
            Font font = noteEditor.SelectionFont;
            if (font.Italic)
            {
                italicButton.Checked = false;
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style & ~FontStyle.Italic);
            }
            else
            {
                italicButton.Checked = true;
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style | FontStyle.Italic);
            }
            typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            EnableToolbarButtons();
        }


        /// <summary>
        /// 下划线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleUnderline(object sender, EventArgs e)
        {
            if (noteEditor.SelectionFont == null) return;
            Font font = noteEditor.SelectionFont;
            if (font.Underline)
            {
                underlineButton.Checked = false;
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style & ~FontStyle.Underline);
            }
            else
            {
                underlineButton.Checked = true;
                noteEditor.SelectionFont = new Font(font.Name, font.Size, font.Style | FontStyle.Underline);
            }
            typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            EnableToolbarButtons();
        }


        void OnExportButtonClick(object sender, EventArgs e)
        {
            ExportNote(exportTxtMenu, e);
        }


        /// <summary>
        /// 导出当前内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExportNote(object sender, EventArgs e)
        {
            // An editor with no lines shows a message and exports nothing.
            if (noteEditor.Lines.Length <= 0)
            {
                MessageBox.Show(StringDecoder.DecodeString("冁媺䰸祻"));
                return;
            }
            if (folderTree.SelectedNode == null) return;

            string path = StringDecoder.DecodeString("");
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() != DialogResult.OK) return;
            path = dialog.SelectedPath.Trim();

            // The sender must be a ToolStripMenuItem, because its caption selects the format.
            // OnExportButtonClick passes exportTxtMenu, so the toolbar button uses that item's
            // caption.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string text = item.Text.Trim();
            if (text.IndexOf(StringDecoder.DecodeString("Wźɵ")) != -1)
            {
                // The file path is built from the folder, a separator, the selected node's text
                // and an extension. FileMode.Create overwrites any existing file of that name.
                FileStream fs = new FileStream(path + StringDecoder.DecodeString("]") + folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("*ŷɺ͵"), FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs);
                writer.BaseStream.Seek(0L, SeekOrigin.Begin);
                foreach (string line in noteEditor.Lines)
                {
                    // Each line is trimmed as it is written, so leading and trailing spaces are
                    // lost in the plain-text file.
                    writer.WriteLine(line.Trim());
                }
                writer.Flush();
                writer.Close();
                // The existence check runs only after the writer is closed, and a message is shown
                // only if the file was not created.
                if (!File.Exists(path + StringDecoder.DecodeString("]") + folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("*ŷɺ͵")))
                {
                    MessageBox.Show(StringDecoder.DecodeString(""));
                }
                return;
            }
            // A caption that matches neither marker exports nothing.
            if (text.IndexOf(StringDecoder.DecodeString("QŶɧ")) == -1) return;
            // RichTextBox.SaveFile with only a path writes RTF, so this branch keeps the
            // formatting.
            noteEditor.SaveFile(path + StringDecoder.DecodeString("]") + folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("*őɶͧ"));
            if (!File.Exists(path + StringDecoder.DecodeString("]") + folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("*őɶͧ")))
            {
                MessageBox.Show(StringDecoder.DecodeString(""));
            }
        }


        /// <summary>
        /// 字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ApplyFontFamily(object sender, EventArgs e)
        {
            if (noteEditor.SelectionFont != null)
            {
                Font font = noteEditor.SelectionFont;
                // The new font takes its family from the box and keeps the current size and style,
                // and the type is switched to rich text as in the other formatting handlers.
                noteEditor.SelectionFont = new Font(fontNameBox.Text.Trim(), font.Size, font.Style);
                typeBox.Text = StringDecoder.DecodeString("寏撅攭");
            }
            EnableToolbarButtons();
        }


        /// <summary>
        /// 切换源码与网页显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleHtmlView(object sender, EventArgs e)
        {
            // Leaving the source view renders the HTML source into the browser and enables save
            // and edit. Going back only swaps which control is visible.
            if (htmlSourceBox.Visible)
            {
                previewBrowser.DocumentText = htmlSourceBox.Text;
                saveButton.Enabled = true;
                editButton.Enabled = true;
                htmlSourceBox.Visible = false;
                previewBrowser.Visible = true;
                htmlViewButton.Text = StringDecoder.DecodeString("");
            }
            else
            {
                htmlViewButton.Text = StringDecoder.DecodeString("");
                htmlSourceBox.Visible = true;
                previewBrowser.Visible = false;
            }
        }


        /// <summary>
        /// comboboxchange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ShowSelectedPanel(object sender, EventArgs e)
        {
            if (typeBox.SelectedItem != null)
            {
                // The first type is matched by Contains and the HTML type by exact equality. Any
                // other selection leaves both panels as they are, but the toolbar is still
                // refreshed.
                if (typeBox.SelectedItem.ToString().IndexOf(StringDecoder.DecodeString("斅昭")) != -1)
                {
                    richTextPanel.Visible = true;
                    htmlPanel.Visible = false;
                }
                else if (typeBox.SelectedItem.ToString() == StringDecoder.DecodeString("Lŷɯͭ"))
                {

                    richTextPanel.Visible = false;
                    htmlPanel.Visible = true;
                }
                EnableToolbarButtons();
            }

        }


        /// <summary>
        /// 显示关于信息
        /// </summary>
        void ShowAbout(object sender, EventArgs e)
        {
            MessageBox.Show(StringDecoder.DecodeString("暆擣尬冨"));
        }


        /// <summary>
        /// 删除分类节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ToggleRecycleBin(object sender, EventArgs e)
        {
            // The bin works as a toggle: if no node with the key exists it is loaded, otherwise
            // every matching node at any depth is removed.
            if (folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true).Length <= 0)
            {
                LoadRecycleBin(sender, e);
                return;
            }
            TreeNode[] node = folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true);
            foreach (TreeNode temp in node)
            {
                temp.Remove();
            }
        }


        /// <summary>
        /// 清空全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EmptyRecycleBin(object sender, EventArgs e)
        {

            if (MessageBox.Show(StringDecoder.DecodeString("渗筫嘞䴂蓳敯弁ܧ灤劓莉攂發寛欲痚䐕ᄾ"),
                RB.Strings.Strings.GetString("Hint"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Both statements run inside the try block, so a failure skips the reload and the
                // balloon and shows only the error message.
                try
                {
                    Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);
                    Database.RunNonQuery(StringDecoder.DecodeString(""), new object[0]);

                    // The bin is reloaded only when it is currently shown in the tree.
                    if (folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true).Length > 0)
                    {
                        LoadRecycleBin(sender, e);
                    }
                    //更新表格

                    balloonTip.ToolTipIcon = ToolTipIcon.Info;
                    balloonTip.ToolTipTitle = StringDecoder.DecodeString("擉也懒稻");
                    // The balloon is shown over folderTree for 5000 ms.
                    balloonTip.Show(StringDecoder.DecodeString("囘搳磝廱樇罻"), folderTree, 5000);

                }
                catch (Exception err)
                {

                    MessageBox.Show(err.Message);
                }
            }

        }
    }
}
