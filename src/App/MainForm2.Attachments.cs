/*
 * Handles the attachment and recycle-bin actions of the main form. Files chosen for the selected
 * tree node are each zipped to a temporary file, read back as bytes and added as rows through a
 * SQLite data adapter; ExtractArchive later writes those bytes out and unzips them so a file can
 * be opened or exported. Each list view item's Tag holds the stored file's id, which the open,
 * export, delete and note-editing methods read, so RefreshFileList reruns after changes to keep
 * the list in step with the database. Recycle-bin handlers rebuild a dedicated top-level tree node
 * from a query and act on the selected child's Name, which holds its numeric id. Several small
 * handlers only forward menu clicks to these methods.
 */
namespace App
{
    using Data;
    using ICSharpCode.SharpZipLib.Zip;
    using Microsoft.VisualBasic.FileIO;
    using Microsoft.Win32;
    using MyFream;
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainForm2 : Form
    {
        /// <summary>
        /// Stores each chosen file under the selected tree node, whose Name becomes the owning key
        /// of every new row; nothing happens without a selected node or when the dialog is
        /// cancelled.
        /// </summary>
        private void ImportFiles(object sender, EventArgs e)
        {
            if (this.folderTree.SelectedNode == null)
            {
                return;
            }
            string nodeName = this.folderTree.SelectedNode.Name;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = true;
            DialogResult result = dialog.ShowDialog();
            if ((result == DialogResult.No) || (result == DialogResult.Cancel))
            {
                return;
            }
            DataSet set = new DataSet();
            SQLiteCommand command = new SQLiteCommand(StringDecoder.DecodeString(""));
            SQLiteConnection connection = Database.CreateConnection();
            command.Connection = connection;
            this.noteAdapter = new SQLiteDataAdapter(command);
            this.commandBuilder = new SQLiteCommandBuilder(this.noteAdapter);
            this.noteAdapter.Fill(set);
            foreach (string fileName in dialog.FileNames)
            {
                string[] parts = fileName.Split(StringDecoder.DecodeString("^ŝ").ToCharArray());
                string tempFileName = FileSystem.GetTempFileName();
                FileInfo info = new FileInfo(fileName);
                // 20971520 bytes is 20 × 1024 × 1024, so a file of 20 MiB or more is skipped with
                // a message giving its size in whole megabytes, and the loop moves on to the next
                // file.
                if (info.Length >= 20971520L)
                {
                    MessageBox.Show(fileName + StringDecoder.DecodeString("") + (info.Length / 1024L / 1024L).ToString() + StringDecoder.DecodeString("GŋȤ娭崡䮃䠉蟾叾塤"));
                    System.IO.File.Delete(tempFileName);
                    continue;
                }
                FastZip zip = new FastZip();
                // The filter is anchored with ^ and $ around the escaped full path, and recursion
                // is off, so the archive is meant to hold only the one chosen file from its own
                // directory.
                zip.CreateZip(tempFileName, Path.GetDirectoryName(fileName), false, "^" + System.Text.RegularExpressions.Regex.Escape(fileName) + "$");
                FileInfo zipInfo = new FileInfo(tempFileName);
                string shortName = parts[parts.Length - 1];
                FileStream stream = new FileStream(tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                byte[] buffer = new byte[stream.Length];
                // An empty archive shows a message and leaves the whole method, so Update and
                // RefreshFileList are not reached for this batch.
                if (stream.Length == 0L)
                {
                    MessageBox.Show(StringDecoder.DecodeString("迒朥䰣祲憀䯰契䤉裾勾孤"));
                    return;
                }
                // The archive bytes are read fully into the buffer, which is stored in the row as
                // a blob below, together with the original and compressed lengths.
                stream.Read(buffer, 0, Convert.ToInt32(stream.Length));
                stream.Close();
                DataRow row = set.Tables[0].NewRow();
                row[StringDecoder.DecodeString("kť")] = nodeName;
                row[StringDecoder.DecodeString("")] = shortName;
                row[StringDecoder.DecodeString("BŪɮͤ")] = buffer;
                row[StringDecoder.DecodeString("")] = info.Length;
                row[StringDecoder.DecodeString("")] = zipInfo.Length;
                string extension = info.Extension;
                // Under HKEY_CLASSES_ROOT, the extension key's default value names a file type
                // key, and that key's default value is used as the readable type description; if
                // either key or value is missing, the column is left unset.
                RegistryKey extensionKey = Registry.ClassesRoot.OpenSubKey(extension);
                string typeName = (extensionKey == null) ? null : (string) extensionKey.GetValue(null);
                if ((typeName != null) && (typeName != StringDecoder.DecodeString("")))
                {
                    RegistryKey typeKey = Registry.ClassesRoot.OpenSubKey(typeName);
                    if (typeKey != null)
                    {
                        string description = (string) typeKey.GetValue(null);
                        row[StringDecoder.DecodeString("")] = description;
                    }
                }
                long saved = info.Length - zipInfo.Length;
                long total = info.Length;
                // The ratio is the percentage of bytes saved by compression, rounded to an
                // integer. Example: original 1000 bytes and zip 250 bytes give saved 750, 750 /
                // 1000 × 100 = 75. A zero-length original gives 0 and avoids dividing by zero, and
                // an archive larger than the original gives a negative value.
                int ratio = (total == 0L) ? 0 : Convert.ToInt32(Convert.ToDouble(saved) / Convert.ToDouble(total) * 100d);
                // The temporary archive is no longer needed once its bytes and length have been
                // captured.
                System.IO.File.Delete(tempFileName);
                row[StringDecoder.DecodeString("_ŭɳ͠ѭ")] = ratio.ToString() + StringDecoder.DecodeString("$");
                set.Tables[0].Rows.Add(row);
            }
            // All rows queued in the loop are written in one Update call, then the list is
            // reloaded so the new items get their ids in Tag.
            this.noteAdapter.Update(set);
            this.RefreshFileList();
        }
        /// <summary>
        /// Extracts the first selected file into the system temporary directory and opens it with
        /// Process.Start if extraction produced it.
        /// </summary>
        private void OpenSelectedFile(object sender, EventArgs e)
        {
            if (this.fileList.SelectedItems.Count > 0)
            {
                string fileId = this.fileList.SelectedItems[0].Tag.ToString();
                // GetTempFileName creates a real file; only its parent directory is wanted here,
                // so the file is deleted straight away.
                string tempFile = FileSystem.GetTempFileName();
                string tempDir = FileSystem.GetParentPath(tempFile);
                System.IO.File.Delete(tempFile);
                // The stored file name is fetched by id, because ExtractArchive writes its output
                // under the row's name and the existence check below must use the same path.
                string fileName = Database.RunScalar(StringDecoder.DecodeString("") + fileId, new object[0]).ToString();
                this.ExtractArchive(fileId, tempDir);
                // ExtractArchive's bool result is not used; checking that the file exists covers
                // both a failed extraction and an archive with no file entries.
                if (System.IO.File.Exists(tempDir + StringDecoder.DecodeString("]") + fileName))
                {
                    ProcessStartInfo info = new ProcessStartInfo(tempDir + StringDecoder.DecodeString("]") + fileName);
                    Process.Start(info);
                }
            }
            else
            {
                MessageBox.Show(StringDecoder.DecodeString("诿鄎惯慖嬄率掅䧷"));
            }
        }
        private void NavigateBack(object sender, EventArgs e)
        {
            this.previewBrowser.GoBack();
        }
        private void OnRecycleBinEmptyClick(object sender, EventArgs e)
        {
            this.EmptyRecycleBin(sender, e);
        }
        /// <summary>
        /// Permanently deletes a recycled note. It requires a selected node with no children, shows
        /// a balloon tip for five seconds when either condition fails, and asks for Yes/No
        /// confirmation.
        /// </summary>
        private void DeleteRecycledNote(object sender, EventArgs e)
        {
            if (this.folderTree.SelectedNode == null)
            {
                this.balloonTip.ToolTipIcon = ToolTipIcon.Info;
                this.balloonTip.ToolTipTitle = StringDecoder.DecodeString("擉也懒稻");
                this.balloonTip.Show(StringDecoder.DecodeString("课鄁惮誇嘥鍠炇齻绯"), this.folderTree, 5000);
            }
            else if (this.folderTree.SelectedNode.Nodes.Count > 0)
            {
                this.balloonTip.ToolTipIcon = ToolTipIcon.Info;
                this.balloonTip.ToolTipTitle = StringDecoder.DecodeString("擉也懒稻");
                this.balloonTip.Show(StringDecoder.DecodeString(""), this.folderTree, 5000);
            }
            else
            {
                if (DialogResult.No == MessageBox.Show(StringDecoder.DecodeString("硦媝讇屾媑圣遦ܡ") + this.folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("#唕ﴞ"), StringDecoder.DecodeString(""), MessageBoxButtons.YesNo))
                {
                    return;
                }
                // Two separate statements are run with the node's Name, which for recycle-bin
                // children holds the id set in LoadRecycleBin; the tree node is removed only after
                // both have run.
                Database.RunNonQuery(StringDecoder.DecodeString("") + this.folderTree.SelectedNode.Name.Trim(), new object[0]);
                Database.RunNonQuery(StringDecoder.DecodeString("") + this.folderTree.SelectedNode.Name.Trim(), new object[0]);
                this.folderTree.SelectedNode.Remove();
            }
        }
        private void OnRecycleBinCloseClick(object sender, EventArgs e)
        {
            this.ToggleRecycleBin(sender, e);
        }
        /// <summary>
        /// Restores the selected recycled note after confirmation, then rebuilds both the note tree
        /// and the recycle-bin node so the note no longer appears as recycled.
        /// </summary>
        private void RestoreRecycledNote(object sender, EventArgs e)
        {
            if (this.folderTree.SelectedNode == null)
            {
                this.balloonTip.ToolTipIcon = ToolTipIcon.Info;
                this.balloonTip.ToolTipTitle = StringDecoder.DecodeString("擉也懒稻");
                this.balloonTip.Show(StringDecoder.DecodeString("课鄁惮誇话嚛炇齻绯"), this.folderTree, 5000);
            }
            else
            {
                if (DialogResult.No == MessageBox.Show(StringDecoder.DecodeString("硨媟讅賛垝ԡ") + this.folderTree.SelectedNode.Text.Trim() + StringDecoder.DecodeString("#唕ﴞ"), StringDecoder.DecodeString(""), MessageBoxButtons.YesNo))
                {
                    return;
                }
                Database.RunNonQuery(StringDecoder.DecodeString("") + this.folderTree.SelectedNode.Name.Trim(), new object[0]);
                this.RefreshNoteTree(sender, e);
                this.LoadRecycleBin(sender, e);
            }
        }
        private void OnPlaceholderClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the recycle-bin node from scratch. Any existing node with its key, at any
        /// depth, is removed first, so repeated calls never leave duplicates.
        /// </summary>
        private void LoadRecycleBin(object sender, EventArgs e)
        {
            TreeNode[] oldNodes = this.folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true);
            for (int index = 0; index < oldNodes.Length; index++)
            {
                TreeNode node = oldNodes[index];
                node.Remove();
            }
            this.folderTree.Nodes.Add(StringDecoder.DecodeString("囝搴磘"), StringDecoder.DecodeString("囝搴磘"), 0, 0);
            TreeNode[] nodes = this.folderTree.Nodes.Find(StringDecoder.DecodeString("囝搴磘"), true);
            if (nodes.Length > 0)
            {
                // Each reader row must supply an integer id in column 0 and text in column 1; the
                // id becomes the child's Name, which the delete and restore handlers later pass to
                // their queries.
                SQLiteDataReader reader = Database.RunReader(StringDecoder.DecodeString(""), new object[0]);
                // BeginUpdate suspends repainting while children are added; EndUpdate at the end
                // must always follow it, or the tree stays frozen.
                this.folderTree.BeginUpdate();
                while (reader.Read())
                {
                    TreeNode childNode = new TreeNode();
                    childNode.Name = reader.GetInt32(0).ToString();
                    childNode.Text = reader.GetString(1).ToString();
                    childNode.ContextMenuStrip = this.recycledNoteContextMenu;
                    // Every child gets the same Tag string as the recycle-bin node's key and the
                    // recycled-note context menu, which marks it as a recycle-bin entry rather
                    // than a normal note.
                    childNode.Tag = StringDecoder.DecodeString("囝搴磘");
                    nodes[0].Nodes.Add(childNode);
                }
                reader.Close();
                nodes[0].ExpandAll();
                this.folderTree.SelectedNode = nodes[0];
                this.folderTree.Select();
                this.folderTree.EndUpdate();
            }
        }
        private void OnNewRootNoteClick(object sender, EventArgs e)
        {
            this.HandleCreateRootNode(sender, e);
        }
        private void OnRecycledNoteEmptyClick(object sender, EventArgs e)
        {
            this.EmptyRecycleBin(sender, e);
        }
        private void OnRecycledNoteRefreshClick(object sender, EventArgs e)
        {
            this.LoadRecycleBin(sender, e);
        }
        /// <summary>
        /// Reloads the list view with the files stored under the selected tree node; when no node
        /// is selected the list is left as it is.
        /// </summary>
        private void RefreshFileList()
        {
            if (this.folderTree.SelectedNode != null)
            {
                foreach (ListViewItem item in this.fileList.Items)
                {
                    item.Remove();
                }
                string nodeName = this.folderTree.SelectedNode.Name.Trim();
                DataSet set = Database.GetDataSet(StringDecoder.DecodeString("") + nodeName, new object[0]);
                foreach (DataRow row in set.Tables[0].Rows)
                {
                    string title = row[StringDecoder.DecodeString("")].ToString();
                    // Builds a six-column item from the row, with the title column first, which
                    // EditSelectedFileNote later reads back as SubItems[0].
                    ListViewItem listItem = new ListViewItem(new string[] { title, row[StringDecoder.DecodeString("")].ToString(), row[StringDecoder.DecodeString("")].ToString(), row[StringDecoder.DecodeString("")].ToString(), row[StringDecoder.DecodeString("")].ToString(), row[StringDecoder.DecodeString("iŦɯͮ")].ToString() }, -1);
                    // The row's id is kept as a string in Tag; every file action reads it from
                    // here.
                    listItem.Tag = row[StringDecoder.DecodeString("")].ToString();
                    this.fileList.Items.Add(listItem);
                }
                // Columns are resized to fit their header text rather than their contents.
                this.fileList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
        }
        private void DeleteSelectedFiles(object sender, EventArgs e)
        {
            if (this.fileList.SelectedItems.Count > 0)
            {
                // Nothing is deleted unless the user answers Yes to the question dialog.
                if (DialogResult.Yes == MessageBox.Show(StringDecoder.DecodeString("硢媑讋儩鉬锎䠫熁涃䟵帕ା"), StringDecoder.DecodeString(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    foreach (ListViewItem current in this.fileList.SelectedItems)
                    {
                        string fileId = this.fileList.SelectedItems[0].Tag.ToString();
                        Database.RunNonQuery(StringDecoder.DecodeString("") + fileId, new object[0]);
                        current.Remove();
                    }
                }
            }
            else
            {
                MessageBox.Show(StringDecoder.DecodeString("诿鄎惯儥鉠率掅䧷"));
            }
        }
        /// <summary>
        /// Lets the user pick a folder and extracts the first selected file into it under its
        /// stored name.
        /// </summary>
        private void ExportSelectedFile(object sender, EventArgs e)
        {
            if (this.fileList.SelectedItems.Count > 0)
            {
                string fileId = this.fileList.SelectedItems[0].Tag.ToString();
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    this.ExtractArchive(fileId, dialog.SelectedPath);
                }
            }
            else
            {
                MessageBox.Show(StringDecoder.DecodeString("诿鄎惯壹嗾率掅䧷"));
            }
        }
        /// <summary>
        /// Loads the file row by id, writes its blob to a temporary zip, and unzips every file
        /// entry into targetDir under the stored file name. Any exception is shown in a message box
        /// and returns false; success returns true.
        /// </summary>
        private bool ExtractArchive(string fileId, string targetDir)
        {
            try
            {
                DataSet set = Database.GetDataSet(StringDecoder.DecodeString("") + fileId, new object[0]);
                DataRow row = set.Tables[0].Rows[0];
                byte[] buffer = (byte[]) row[StringDecoder.DecodeString("bŪɮͤ")];
                string tempFileName = FileSystem.GetTempFileName();
                string fileName = row[StringDecoder.DecodeString("")].ToString();
                int upperBound = buffer.GetUpperBound(0);
                FileStream stream = new FileStream(tempFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // GetUpperBound(0) + 1 equals the array length, so the whole blob is written. An
                // empty array gives -1 + 1 = 0 bytes.
                stream.Write(buffer, 0, upperBound + 1);
                stream.Close();
                // An existing file at the target path is deleted first, so the extracted copy
                // replaces it.
                if (System.IO.File.Exists(targetDir + StringDecoder.DecodeString("]") + fileName))
                {
                    System.IO.File.Delete(targetDir + StringDecoder.DecodeString("]") + fileName);
                }
                ZipInputStream zipStream = new ZipInputStream(System.IO.File.Open(tempFileName, FileMode.Open));
                for (ZipEntry entry = zipStream.GetNextEntry(); entry != null; entry = zipStream.GetNextEntry())
                {
                    // Directory entries are skipped; every file entry is written to the same
                    // target path named from the database row, not from the entry's own name.
                    if (!entry.IsFile)
                    {
                        continue;
                    }
                    FileStream output = System.IO.File.Create(targetDir + StringDecoder.DecodeString("]") + fileName);
                    int size = 2048;
                    byte[] data = new byte[size];
                    // Copies the entry in 2048-byte chunks until Read returns 0 at the end of the
                    // entry.
                    int read = zipStream.Read(data, 0, size);
                    while (read > 0)
                    {
                        output.Write(data, 0, read);
                        read = zipStream.Read(data, 0, size);
                    }
                    output.Close();
                    output.Dispose();
                }
                zipStream.Close();
                zipStream.Dispose();
                // The temporary zip is deleted only after the input stream is closed, since an
                // open file handle would keep the delete from succeeding.
                System.IO.File.Delete(tempFileName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Edits the stored note for the first selected file through an InputBox, writing to the
        /// database and reloading the list only when the value changed.
        /// </summary>
        private void EditSelectedFileNote(object sender, EventArgs e)
        {
            if (this.fileList.SelectedItems.Count > 0)
            {
                string fileId = this.fileList.SelectedItems[0].Tag.ToString();
                string fileName = this.fileList.SelectedItems[0].SubItems[0].Text.Trim();
                // Convert.ToString turns a null or DBNull result into an empty string, so the
                // comparison below always works on a string.
                string currentName = Convert.ToString(Database.RunScalar(StringDecoder.DecodeString("") + fileId, new object[0]));
                InputBox box = new InputBox
                {
                    DefalutText = currentName,
                    Text = StringDecoder.DecodeString("缐躔嬃濫迶挏"),
                    InputText = fileName
                };
                // The dialog is made 20 pixels taller than its default.
                box.Height += 20;
                box.ShowDialog();
                string newName = box.Value;
                if (currentName != newName)
                {
                    // Single quotes are doubled so the value can sit inside a quoted SQL string
                    // literal built by concatenation.
                    string safeName = (newName == null) ? null : newName.Replace("'", "''");
                    Database.RunNonQuery(StringDecoder.DecodeString("") + safeName + StringDecoder.DecodeString("") + fileId, new object[0]);
                    this.RefreshFileList();
                }
            }
            else
            {
                MessageBox.Show(StringDecoder.DecodeString("诱偍鈍懪憅䯷"));
            }
        }
        private void OnOpenClick(object sender, EventArgs e)
        {
            this.OpenSelectedFile(sender, e);
        }
        private void OnImportClick(object sender, EventArgs e)
        {
            this.ImportFiles(sender, e);
        }
        private void OnDeleteFilesClick(object sender, EventArgs e)
        {
            this.DeleteSelectedFiles(sender, e);
        }
        private void OnExportClick(object sender, EventArgs e)
        {
            this.ExportSelectedFile(sender, e);
        }
        private void OnNoteClick(object sender, EventArgs e)
        {
            this.EditSelectedFileNote(sender, e);
        }
        private void OnOpenItemClick(object sender, EventArgs e)
        {
            this.OpenSelectedFile(sender, e);
        }
        /// <summary>
        /// Collapses only the top-level nodes, skipping any with image index 10 and the node
        /// directly after such a node, so those stay as they are.
        /// </summary>
        private void CollapseAllNodes(object sender, EventArgs e)
        {
            foreach (TreeNode node in this.folderTree.Nodes)
            {
                if ((node.ImageIndex == 10) || ((node.PrevNode != null) && (node.PrevNode.ImageIndex == 10)))
                {
                    continue;
                }
                node.Collapse();
            }
        }
        /// <summary>
        /// Expands only the top-level nodes, with the same skip rule as CollapseAllNodes: a node
        /// with image index 10, and the node right after it, are left untouched.
        /// </summary>
        private void ExpandAllNodes(object sender, EventArgs e)
        {
            foreach (TreeNode node in this.folderTree.Nodes)
            {
                if ((node.ImageIndex == 10) || ((node.PrevNode != null) && (node.PrevNode.ImageIndex == 10)))
                {
                    continue;
                }
                node.Expand();
            }
        }
    }
}
