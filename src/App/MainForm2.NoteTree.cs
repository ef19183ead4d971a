/*
 * Loads the undeleted rows of the news table into folderTree as notes and handles adding,
 * renaming, deleting and moving them, as well as showing the selected note's fields. A tree node's
 * Name holds the note's uniqueid, which every update uses as its key, and serialnum holds the
 * parent's id. LoadNoteTree reads rows in uniqueid order and can only hang a note under a parent
 * that is already in the tree. New ids come from NextNoteId as the highest id plus one. Deleting
 * only sets isdele, and LoadNoteTree skips those rows. HandleNodeSelected rebuilds cacheDataSet,
 * noteAdapter and commandBuilder for each selected note.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using Data;

namespace App
{
    public partial class MainForm2 : Form
    {
        /// <summary>StringDecoder.DecodeString("昮") when a note screen is already open.</summary>
        public string StatusText = "";
        /// <summary>
        /// Reset to false once HandleNodeSelected has loaded a note.
        /// </summary>
        private bool isDirty = false;
        /// <summary>
        /// The new id is appended to this prefix, so note 42 is named "New note 42".
        /// </summary>
        private string newNodeText = "New note ";

        public MainForm2()
        {
            // StatusText is set before the controls are built if any open form is named
            // "Csys01_MarkUp".
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == "Csys01_MarkUp")
                {
                    StatusText = StringDecoder.DecodeString("昮");
                }
            }
            // Controls must exist before LoadNoteTree fills folderTree, so InitializeComponent
            // runs first; mainSplitter's second panel starts collapsed.
            InitializeComponent();
            LoadNoteTree();
            LoadFontFamilies();
            mainSplitter.Panel2Collapsed = true;
        }

        /// <summary>
        /// 载入分类树: a note whose serialnum is empty is a root, the others hang under their
        /// parent; a locked note (a password in "sŵɥ") shows image 10.
        /// </summary>
        private void LoadNoteTree()
        {
            // Rows come in uniqueid order, so a parent with a smaller id is already in the tree
            // when its children are read. Rows with isdele set to 1 are skipped.
            SQLiteDataReader reader = Database.RunReader("select uniqueid,title,serialnum,type,\"sŵɥ\" from news where isdele=0 or isdele is null order by uniqueid,serialnum", new object[0]);
            // BeginUpdate stops the tree from redrawing for each added node until EndUpdate.
            folderTree.BeginUpdate();
            folderTree.Nodes.Clear();
            while (reader.Read())
            {
                TreeNode node = new TreeNode();
                node.Name = reader.GetInt32(0).ToString();
                node.Text = reader.GetString(1);
                node.ContextMenuStrip = nodeContextMenu;
                // A note counts as locked when column 4 holds a non-empty value.
                bool locked = reader.GetValue(4) != DBNull.Value && reader.GetValue(4).ToString() != "";
                if (reader.GetValue(2) == DBNull.Value || reader.GetValue(2).ToString() == "")
                {
                    // A locked root shows image 10 but keeps selected image 6.
                    node.ImageIndex = locked ? 10 : 6;
                    node.SelectedImageIndex = 6;
                    folderTree.Nodes.Add(node);
                    continue;
                }
                // A child shows image 9 when its type equals the decoded value and image 7
                // otherwise. A lock overrides this with image 10 and removes the context menu.
                node.ImageIndex = reader.GetValue(3).ToString() == StringDecoder.DecodeString("Lŷɯͭ") ? 9 : 7;
                if (locked)
                {
                    node.ImageIndex = 10;
                    node.ContextMenuStrip = null;
                }
                // Searches the whole tree by the parent's id. A child whose parent is not in the
                // tree yet is not added at all.
                TreeNode[] parents = folderTree.Nodes.Find(reader.GetInt32(2).ToString(), true);
                if (parents.Length > 0)
                {
                    parents[0].Nodes.Add(node);
                    // Only parents at root level that are not locked are expanded.
                    if (parents[0].Level <= 0 && parents[0].ImageIndex != 10)
                    {
                        parents[0].Expand();
                    }
                }
            }
            reader.Close();
            folderTree.EndUpdate();
            // Selects the first root not shown as locked; if every root is locked, nothing is
            // selected.
            foreach (TreeNode node in folderTree.Nodes)
            {
                if (node.ImageIndex != 10)
                {
                    folderTree.SelectedNode = node;
                    folderTree.Select();
                    break;
                }
            }
        }

        private int NextNoteId()
        {
            // Counts every row, including those marked deleted. An empty table gives DBNull and so
            // id 1; a maximum of 41 gives 42.
            object max = Database.RunScalar("select max(uniqueid) from news", new object[0]);
            return (max == DBNull.Value ? 0 : Convert.ToInt32(max)) + 1;
        }

        /// <summary>Adds a new note under parent (a root note where parent is null) and saves it.</summary>
        private TreeNode AddNewNode(TreeNode parent)
        {
            int id = NextNoteId();
            TreeNodeCollection nodes = parent == null ? folderTree.Nodes : parent.Nodes;
            // The node's Name is the id and its text is newNodeText followed by the id; it is
            // stored at once, with serialnum set to the parent's Name or to null for a root.
            TreeNode node = nodes.Add(id.ToString(), newNodeText + id);
            Database.RunNonQuery("insert into news (uniqueid,serialnum,title) values (?,?,?)", new object[] { id, parent == null ? (object)DBNull.Value : parent.Name, node.Text });
            return node;
        }

        /// <summary>Refuses, with a message, a new note in the recycle bin.</summary>
        private bool RefuseInRecycleBin(TreeNode node)
        {
            // The recycle bin is recognised by a Name or a Tag equal to the decoded value; a null
            // node passes.
            if (node != null && (node.Name == StringDecoder.DecodeString("囝搴磘") || (node.Tag != null && node.Tag.ToString() == StringDecoder.DecodeString("囝搴磘"))))
            {
                MessageBox.Show("No new note can be added in the recycle bin.");
                return true;
            }
            return false;
        }

        /// <summary>Selects the new note and starts editing its name.</summary>
        private void EditNewNode(TreeNode node)
        {
            // LabelEdit is switched on so that BeginEdit can open the name for typing.
            folderTree.LabelEdit = true;
            folderTree.SelectedNode = node;
            folderTree.Select();
            node.BeginEdit();
        }

        /// <summary>新建根项目</summary>
        private void HandleCreateRootNode(object sender, EventArgs e)
        {
            // Adds a root note without the recycle-bin check and without opening its name for
            // editing.
            AddNewNode(null);
        }

        /// <summary>新增子项目: under the selected note, or a root note where none is selected.</summary>
        private void HandleAddNode(object sender, EventArgs e)
        {
            if (RefuseInRecycleBin(folderTree.SelectedNode)) return;
            TreeNode node = AddNewNode(folderTree.SelectedNode);
            // Expands the parent when the new child is hidden under a collapsed node.
            if (!node.IsVisible && node.Parent != null)
            {
                node.Parent.Expand();
            }
            EditNewNode(node);
        }

        /// <summary>新增同级项目: beside the selected note.</summary>
        private void AddSiblingNode(object sender, EventArgs e)
        {
            if (RefuseInRecycleBin(folderTree.SelectedNode)) return;
            // The new note takes the selected note's parent. A selected root, or no selection at
            // all, gives a new root note.
            EditNewNode(AddNewNode(folderTree.SelectedNode == null ? null : folderTree.SelectedNode.Parent));
        }

        private void ShowTreeHint(string message)
        {
            balloonTip.ToolTipIcon = ToolTipIcon.Error;
            balloonTip.ToolTipTitle = RB.Strings.Strings.GetString("Hint");
            // The balloon shows for 5000 ms beside the tree.
            balloonTip.Show(message, folderTree, 5000);
        }

        /// <summary>编辑分类: starts editing the selected note's name; OnNodeLabelEdited saves it.</summary>
        private void HandleRenameNode(object sender, EventArgs e)
        {
            if (folderTree.SelectedNode == null)
            {
                ShowTreeHint("Select a note first.");
                return;
            }
            folderTree.LabelEdit = true;
            folderTree.SelectedNode.BeginEdit();
        }

        /// <summary>删除分类: moves the selected note to the recycle bin.</summary>
        private void HandleDeleteNode(object sender, EventArgs e)
        {
            try
            {
                if (folderTree.SelectedNode == null)
                {
                    ShowTreeHint("Select a note first.");
                    return;
                }
                // Only a note without sub-notes can be deleted.
                if (folderTree.SelectedNode.Nodes.Count > 0)
                {
                    ShowTreeHint("A note with sub-notes cannot be deleted.");
                    return;
                }
                if (DialogResult.No == MessageBox.Show("Delete " + folderTree.SelectedNode.Text.Trim() + "?", "", MessageBoxButtons.YesNo))
                {
                    return;
                }
                // The row stays in the table marked isdele=1, which LoadNoteTree then skips.
                Database.RunNonQuery("update news set isdele=1 where uniqueid=?", new object[] { folderTree.SelectedNode.Name.Trim() });
                folderTree.SelectedNode.Remove();
                // When the recycle bin node is in the tree, it is reloaded so that it shows the
                // deleted note.
                if (folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true).Length > 0)
                {
                    LoadRecycleBin(sender, e);
                }
            }
            catch (Exception err)
            {
                // Any failure is reported in a message box and the tree is left as it was at that
                // point.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Shows the selected note: its row goes to cacheDataSet through noteAdapter, whose
        /// commandBuilder makes the update that SaveNote runs.
        /// </summary>
        private void HandleNodeSelected(object sender, TreeViewEventArgs e)
        {
            string id = folderTree.SelectedNode.Name.Trim();
            // The recycle bin node gets its own context menu and loads no note row.
            if (id == StringDecoder.DecodeString("囝搴磘"))
            {
                folderTree.ContextMenuStrip = recycleBinContextMenu;
                return;
            }
            folderTree.ContextMenuStrip = nodeContextMenu;
            // A fresh DataSet, adapter and command builder are made for each selection, so a later
            // save works on the note that was last shown.
            cacheDataSet = new DataSet();
            SQLiteCommand command = new SQLiteCommand("select * from news where uniqueid=?", Database.CreateConnection());
            command.Parameters.Add(new SQLiteParameter { Value = id });
            noteAdapter = new SQLiteDataAdapter(command);
            // With UpdateBatchSize set to 1, each changed row is sent as its own command.
            noteAdapter.UpdateBatchSize = 1;
            commandBuilder = new SQLiteCommandBuilder(noteAdapter);
            noteAdapter.Fill(cacheDataSet);
            // Expects exactly the selected note's row; if no row matches the id, Rows[0] throws.
            DataRow row = cacheDataSet.Tables[0].Rows[0];
            string type = row["type"].ToString();
            if (row["type"] != DBNull.Value)
            {
                typeBox.Text = type;
            }
            else
            {
                // A note with no type gets the first entry of typeBox.
                typeBox.SelectedIndex = 0;
            }
            string content = row[StringDecoder.DecodeString("Lų")].ToString();
            if (row[StringDecoder.DecodeString("Lų")] == DBNull.Value)
            {
                // Empty content clears the editor and preview but leaves the panels and length
                // label as they were.
                noteEditor.Rtf = "";
                previewBrowser.DocumentText = "";
            }
            else if (row["type"] == DBNull.Value)
            {
                // A note with no type is shown as RTF, with the HTML panel hidden.
                noteEditor.Rtf = content;
                htmlPanel.Visible = false;
                richTextPanel.Visible = true;
            }
            else
            {
                if (type == StringDecoder.DecodeString("寏撅攭"))
                {
                    noteEditor.Rtf = content;
                }
                else if (type == StringDecoder.DecodeString("斅昭"))
                {
                    noteEditor.Rtf = "";
                    noteEditor.Text = content;
                }
                else if (type == StringDecoder.DecodeString("Lŷɯͭ"))
                {
                    noteEditor.Rtf = "";
                }
                // Only the decoded type whose notes show image 9 in the tree puts its content into
                // the preview and source box; the panels are not switched in this branch.
                previewBrowser.DocumentText = type == StringDecoder.DecodeString("Lŷɯͭ") ? content : "";
                htmlSourceBox.Text = type == StringDecoder.DecodeString("Lŷɯͭ") ? content : "";
                contentLengthLabel.Text = content.Length.ToString();
            }
            urlBox.Text = row["news_url"].ToString();
            authorBox.Text = row["news_javascript"].ToString();
            nameTextBox.Text = row[StringDecoder.DecodeString("iŦɯͮ")].ToString();
            extraBox.Text = row[StringDecoder.DecodeString("dŨɻ")].ToString();
            if (row["updatetime"] != DBNull.Value)
            {
                // updatetime is parsed from its string form; a null value shows the current date
                // and leaves dateBox unchanged.
                datePicker.Value = Convert.ToDateTime(row["updatetime"].ToString());
                dateBox.Text = row["updatetime"].ToString();
            }
            else
            {
                datePicker.Value = DateTime.Now;
            }
            addedBox.Text = row["adddate"].ToString();
            RefreshFileList();
            // The attachments are refreshed first, and then the freshly loaded note is marked
            // unchanged.
            isDirty = false;
        }

        /// <summary>重命名: starts editing the selected attachment's name; FinishFileRename saves it.</summary>
        private void BeginFileRename(object sender, EventArgs e)
        {
            if (fileList.SelectedItems.Count > 0)
            {
                fileList.LabelEdit = true;
                fileList.SelectedItems[0].BeginEdit();
            }
        }

        private void FinishFileRename(object sender, LabelEditEventArgs e)
        {
            // Label is null when the edit is cancelled or the text is left as it was, so nothing
            // is stored.
            if (e.Label == null)
            {
                return;
            }
            string newName = e.Label.Trim();
            // The resource string "Invalid_Char" is used both as the set of forbidden characters
            // and as the message. Cancelling the edit keeps the old label.
            if (newName.IndexOfAny(RB.Strings.Strings.GetString("Invalid_Char").ToCharArray()) != -1)
            {
                MessageBox.Show(RB.Strings.Strings.GetString("Invalid_Char"));
                e.CancelEdit = true;
                return;
            }
            // The attachment's id comes from the item's Tag, and the new name is written to its
            // ext column.
            Database.RunNonQuery("update course set ext=? where cid=?", new object[] { newName, fileList.SelectedItems[0].Tag.ToString() });
            fileList.LabelEdit = false;
        }

        /// <summary>
        /// 移动到此节点: the note dragged (HandleNodeDrop keeps the drop in dropContextMenu.Tag and
        /// the tree in dropTree) goes under the note it was dropped on, with a new id above its
        /// new parent's, so that LoadNoteTree finds the parent first; its attachments and the notes
        /// under it follow the new id.
        /// </summary>
        private void MoveNodeHere(object sender, EventArgs e)
        {
            // HandleNodeDrop leaves the drop's event data here, and the move only goes ahead when
            // a TreeNode was dragged.
            DragEventArgs drop = (DragEventArgs)dropContextMenu.Tag;
            if (!drop.Data.GetDataPresent(typeof(TreeNode)))
            {
                return;
            }
            TreeView tree = (TreeView)dropTree;
            // The drop point is in screen coordinates, so it is converted to the tree's client
            // area before the target node is looked up.
            TreeNode target = tree.GetNodeAt(tree.PointToClient(new Point(drop.X, drop.Y)));
            if (target == null)
            {
                return;
            }
            // The new id is one above the current highest id, so it is also above the new parent's
            // id.
            int id = NextNoteId();
            TreeNode node = (TreeNode)drop.Data.GetData("System.Windows.Forms.TreeNode");
            string oldId = node.Name.Trim();
            // The note gets its new parent and id, then the attachments keyed by the old id
            // follow, then the direct children are re-pointed. For example, moving note 5 onto
            // note 12 when the highest id is 30 makes it note 31 under 12, and rows that pointed
            // to 5 now point to 31.
            Database.RunNonQuery("update news set serialnum=?, uniqueid=? where uniqueid=?", new object[] { target.Name.Trim(), id, oldId });
            Database.RunNonQuery("update course set \"kť\"=? where \"kť\"=?", new object[] { id, oldId });
            Database.RunNonQuery("update news set serialnum=? where serialnum=?", new object[] { id, oldId });
            // Clone copies the node with its sub-nodes; only the moved node's Name changes,
            // because the ids below it stay the same.
            TreeNode moved = (TreeNode)node.Clone();
            moved.Name = id.ToString();
            target.Nodes.Add(moved);
            target.Expand();
            node.Remove();
        }
    }
}
