namespace App {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Data;

    public partial class MainForm2 : Form
    {
        private void HandleOpenRequest(object sender, EventArgs e)
        {
            this.AddNodeClick(sender, e);
        }

        private void ApplySelectedTextToNode(object sender, EventArgs e)
        {
            string Str = folderTree.SelectedNode.Name.Trim();
            folderTree.SelectedNode.Text = noteEditor.SelectedText.Trim();
            Database.RunNonQuery(StringDecoder.DecodeString("") + noteEditor.SelectedText.Trim().Replace("'", "''") + StringDecoder.DecodeString("") + Str.Replace("'", "''"), new object[0]);
        }

        private void ApplyFileNameToNode(object sender, EventArgs e)
        {
            string str2;
            if (fileList.SelectedItems.Count <= 0)
            {
                return;
            }
            string str = folderTree.SelectedNode.Name.Trim();
            str2 = Path.GetFileNameWithoutExtension(fileList.SelectedItems[0].Text);
            folderTree.SelectedNode.Text = str2;
            Database.RunNonQuery(StringDecoder.DecodeString("") + str2.Replace("'", "''") + StringDecoder.DecodeString("") + str.Replace("'", "''"), new object[0]);
        }

        private void InsertTimestampIntoNode(object sender, EventArgs e)
        {
            string Str = folderTree.SelectedNode.Name.Trim();
            string str2 = DateTime.Now.ToLongDateString() + StringDecoder.DecodeString("!") + DateTime.Now.ToLongTimeString().Replace(StringDecoder.DecodeString(";"), StringDecoder.DecodeString("^"));
            folderTree.SelectedNode.Text = str2;
            Database.RunNonQuery(StringDecoder.DecodeString("") + str2.Replace("'", "''") + StringDecoder.DecodeString("") + Str.Replace("'", "''"), new object[0]);
        }

        private void PasteClipboardIntoNode(object sender, EventArgs e)
        {
            string str = folderTree.SelectedNode.Name.Trim();
            string text = Clipboard.GetText();
            folderTree.SelectedNode.Text = text;
            Database.RunNonQuery(StringDecoder.DecodeString("") + text.Replace("'", "''") + StringDecoder.DecodeString("") + str.Replace("'", "''"), new object[0]);
        }

        private void OnViewChanged(object sender, EventArgs e)
        {
            this.OpenSelectedFile(sender, e);
        }

        private void OnSortChanged(object sender, EventArgs e)
        {
            this.ImportFiles(sender, e);
        }

        private void OnGroupChanged(object sender, EventArgs e)
        {
            this.DeleteSelectedFiles(sender, e);
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            this.ExportSelectedFile(sender, e);
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            this.RenameSelectedFile(sender, e);
        }

        private void OnListItemChanged(object sender, EventArgs e)
        {
            this.ToggleSplitOrientation(sender, e);
        }

        private void OnListLayoutChanged(object sender, EventArgs e)
        {
            this.OnPreviewClick(sender, e);
        }

        private void OnReloadRequested(object sender, EventArgs e)
        {
            this.RefreshFileList();
        }

        private void OnExportRequested(object sender, EventArgs e)
        {
            this.BeginKeyEdit(sender, e);
        }

        private void CollapsePanels(object sender, EventArgs e)
        {
            this.LoadNoteTree();
            this.innerSplitter.Panel2Collapsed = true;
            this.mainSplitter.Panel2Collapsed = true;
        }

        private void OnToolStripItemClicked2(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void ToggleSmallIcons(object sender, EventArgs e)
        {
            if (!this.doubleClickOpensMenu.Checked)
            {
                this.OnPreviewClick(sender, e);
            }
            else
            {
                this.OpenSelectedFile(sender, e);
            }
        }

        private void SelectSmallIcons(object sender, EventArgs e)
        {
            if (!this.doubleClickOpensMenu.Checked)
            {
                this.doubleClickOpensMenu.Checked = true;
                this.doubleClickPreviewsMenu.Checked = false;
            }
        }

        private void SelectLargeIcons(object sender, EventArgs e)
        {
            if (!this.doubleClickPreviewsMenu.Checked)
            {
                this.doubleClickOpensMenu.Checked = false;
                this.doubleClickPreviewsMenu.Checked = true;
            }
        }

        private void EnableToolbarButtons()
        {
            this.editButton.Enabled = true;
            this.saveButton.Enabled = true;
        }

        private void OnNodeAfterSelect(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }

        private void OnEditorModified(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }

        private void OnFileListChanged(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }

        private void OnSplitterMoved(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }

        private void OnFormActivated(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }

        private void OnFormResized(object sender, EventArgs e)
        {
            this.EnableToolbarButtons();
        }
    }
}
