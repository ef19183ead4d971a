/*
 * Menu and event handlers of MainForm2, most of which only forward to methods in the class's other
 * parts, such as AddSiblingNode, OpenSelectedFile, RefreshFileList and OnPreviewClick. Four
 * Apply…ToNode handlers rename the selected tree node from the editor selection, the first
 * selected file's name, the current time or the clipboard. Each writes the new name and the node's
 * id into the database through one SQL string built around decoded pieces. Two menu items work as
 * a pair that decides what a double-click on a file does, and many form and control events
 * re-enable the edit and save buttons.
 */
namespace App {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Data;

    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Forwards to AddSiblingNode, which refuses the recycle bin, adds a note beside the
        /// selected one and opens its name for editing.
        /// </summary>
        private void OnNewSiblingNoteAndEditClick(object sender, EventArgs e)
        {
            this.AddSiblingNode(sender, e);
        }

        private void ApplySelectedTextToNode(object sender, EventArgs e)
        {
            // The selected node's Name holds the note's uniqueid, as LoadNoteTree and AddNewNode
            // set it; the handler assumes a node is selected.
            string nodeId = folderTree.SelectedNode.Name.Trim();
            folderTree.SelectedNode.Text = noteEditor.SelectedText.Trim();
            // Single quotes in both values are doubled so each can sit inside a quoted SQL
            // literal, with the surrounding pieces supplied by StringDecoder. The trimmed
            // selection becomes both the shown text and the stored value.
            Database.RunNonQuery(StringDecoder.DecodeString("") + noteEditor.SelectedText.Trim().Replace("'", "''") + StringDecoder.DecodeString("") + nodeId.Replace("'", "''"), new object[0]);
        }

        private void ApplyFileNameToNode(object sender, EventArgs e)
        {
            // Does nothing when no file is selected, and only the first selected item is used.
            if (fileList.SelectedItems.Count <= 0)
            {
                return;
            }
            string nodeId = folderTree.SelectedNode.Name.Trim();
            // Drops the extension, so a file shown as "plan.docx" names the node "plan".
            string name = Path.GetFileNameWithoutExtension(fileList.SelectedItems[0].Text);
            folderTree.SelectedNode.Text = name;
            Database.RunNonQuery(StringDecoder.DecodeString("") + name.Replace("'", "''") + StringDecoder.DecodeString("") + nodeId.Replace("'", "''"), new object[0]);
        }

        private void ApplyTimeToNode(object sender, EventArgs e)
        {
            string nodeId = folderTree.SelectedNode.Name.Trim();
            // The name is the long date, a decoded separator, then the long time with one decoded
            // character replaced by another.
            string name = DateTime.Now.ToLongDateString() + StringDecoder.DecodeString("!") + DateTime.Now.ToLongTimeString().Replace(StringDecoder.DecodeString(";"), StringDecoder.DecodeString("^"));
            folderTree.SelectedNode.Text = name;
            Database.RunNonQuery(StringDecoder.DecodeString("") + name.Replace("'", "''") + StringDecoder.DecodeString("") + nodeId.Replace("'", "''"), new object[0]);
        }

        private void ApplyClipboardToNode(object sender, EventArgs e)
        {
            string nodeId = folderTree.SelectedNode.Name.Trim();
            // Clipboard.GetText returns an empty string when the clipboard holds no text, so the
            // node then gets an empty name.
            string text = Clipboard.GetText();
            folderTree.SelectedNode.Text = text;
            Database.RunNonQuery(StringDecoder.DecodeString("") + text.Replace("'", "''") + StringDecoder.DecodeString("") + nodeId.Replace("'", "''"), new object[0]);
        }

        private void OnFileOpenMenuClick(object sender, EventArgs e)
        {
            this.OpenSelectedFile(sender, e);
        }

        private void OnFileImportMenuClick(object sender, EventArgs e)
        {
            this.ImportFiles(sender, e);
        }

        private void OnFileDeleteMenuClick(object sender, EventArgs e)
        {
            this.DeleteSelectedFiles(sender, e);
        }

        private void OnFileExportMenuClick(object sender, EventArgs e)
        {
            this.ExportSelectedFile(sender, e);
        }

        private void OnFileNoteMenuClick(object sender, EventArgs e)
        {
            this.EditSelectedFileNote(sender, e);
        }

        private void OnFileSplitterDoubleClick(object sender, EventArgs e)
        {
            // A double-click on the splitter switches its orientation.
            this.ToggleSplitOrientation(sender, e);
        }

        private void OnFilePreviewMenuClick(object sender, EventArgs e)
        {
            this.OnPreviewClick(sender, e);
        }

        private void OnFileRefreshMenuClick(object sender, EventArgs e)
        {
            this.RefreshFileList();
        }

        private void OnFileRenameMenuClick(object sender, EventArgs e)
        {
            this.BeginFileRename(sender, e);
        }

        private void CollapsePanels(object sender, EventArgs e)
        {
            // Rebuilds the tree from the database before the second panels of both splitters are
            // hidden.
            this.LoadNoteTree();
            this.innerSplitter.Panel2Collapsed = true;
            this.mainSplitter.Panel2Collapsed = true;
        }

        private void OnHtmlToolStripItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void OpenOrPreviewFile(object sender, EventArgs e)
        {
            // The checked state of doubleClickOpensMenu decides the double-click action: when it
            // is checked the file opens, otherwise it is previewed.
            if (!this.doubleClickOpensMenu.Checked)
            {
                this.OnPreviewClick(sender, e);
            }
            else
            {
                this.OpenSelectedFile(sender, e);
            }
        }

        private void SelectDoubleClickOpens(object sender, EventArgs e)
        {
            // The two menu items act like radio buttons: choosing one unchecks the other, and
            // clicking the one already checked changes nothing, so one of them stays checked.
            if (!this.doubleClickOpensMenu.Checked)
            {
                this.doubleClickOpensMenu.Checked = true;
                this.doubleClickPreviewsMenu.Checked = false;
            }
        }

        private void SelectDoubleClickPreviews(object sender, EventArgs e)
        {
            if (!this.doubleClickPreviewsMenu.Checked)
            {
                this.doubleClickOpensMenu.Checked = false;
                this.doubleClickPreviewsMenu.Checked = true;
            }
        }

        /// <summary>
        /// Each handler below calls this, so selecting a node, editing, changing the file list,
        /// resizing the info panel or the form, or activating the form turns editing and saving
        /// back on.
        /// </summary>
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

        private void OnInfoPanelSizeChanged(object sender, EventArgs e)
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
