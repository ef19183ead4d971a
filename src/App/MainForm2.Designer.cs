namespace App
{
    partial class MainForm2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.screenToolStrip = new System.Windows.Forms.ToolStrip();
            this.closeButton = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.toggleInfoButton = new System.Windows.Forms.ToolStripButton();
            this.toggleTreeButton = new System.Windows.Forms.ToolStripButton();
            this.searchComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.searchButton = new System.Windows.Forms.ToolStripSplitButton();
            this.aboutButton = new System.Windows.Forms.ToolStripButton();
            this.detailSplitter = new System.Windows.Forms.SplitContainer();
            this.innerSplitter = new System.Windows.Forms.SplitContainer();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.noteToolStrip = new System.Windows.Forms.ToolStrip();
            this.newNoteSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.newNoteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newRootNoteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.expandAllButton = new System.Windows.Forms.ToolStripButton();
            this.collapseAllButton = new System.Windows.Forms.ToolStripButton();
            this.recycleBinButton = new System.Windows.Forms.ToolStripSplitButton();
            this.emptyRecycleBinMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.folderTree = new System.Windows.Forms.TreeView();
            this.nodeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nodeNewChildMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeNewSiblingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeNewSiblingAndEditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeNewRootMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeRenameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeRefreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeTimeAsNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nodeClipboardAsNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycleBinContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recycleBinRefreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycleBinCloseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycleBinEmptyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycledNoteContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.recycledNoteRestoreMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycledNoteDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycledNoteRefreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recycledNoteEmptyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dropContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dropMoveHereMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dropCancelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.labelsToolStrip = new System.Windows.Forms.ToolStrip();
            this.labelsLabel = new System.Windows.Forms.ToolStripLabel();
            this.closeLabelsButton = new System.Windows.Forms.ToolStripButton();
            this.labelList = new System.Windows.Forms.ListView();
            this.labelNameColumn = new System.Windows.Forms.ColumnHeader();
            this.resultsPanel = new System.Windows.Forms.Panel();
            this.resultsToolStrip = new System.Windows.Forms.ToolStrip();
            this.resultCountLabel = new System.Windows.Forms.ToolStripLabel();
            this.closeResultsButton = new System.Windows.Forms.ToolStripButton();
            this.resultList = new System.Windows.Forms.ListView();
            this.titleColumn = new System.Windows.Forms.ColumnHeader();
            this.authorColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.addedColumn = new System.Windows.Forms.ColumnHeader();
            this.typeColumn = new System.Windows.Forms.ColumnHeader();
            this.sourceColumn = new System.Windows.Forms.ColumnHeader();
            this.contentTabs = new System.Windows.Forms.TabControl();
            this.noteTab = new System.Windows.Forms.TabPage();
            this.filesTab = new System.Windows.Forms.TabPage();
            this.editorSplitter = new System.Windows.Forms.SplitContainer();
            this.richTextPanel = new System.Windows.Forms.Panel();
            this.formatToolStrip = new System.Windows.Forms.ToolStrip();
            this.fontNameBox = new System.Windows.Forms.ToolStripComboBox();
            this.fontSizeBox = new System.Windows.Forms.ToolStripComboBox();
            this.boldButton = new System.Windows.Forms.ToolStripButton();
            this.italicButton = new System.Windows.Forms.ToolStripButton();
            this.underlineButton = new System.Windows.Forms.ToolStripButton();
            this.alignLeftButton = new System.Windows.Forms.ToolStripButton();
            this.editorUndoButton = new System.Windows.Forms.ToolStripButton();
            this.editorRedoButton = new System.Windows.Forms.ToolStripButton();
            this.exportSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.exportTxtMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportRtfMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noteEditor = new System.Windows.Forms.RichTextBox();
            this.editorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectionAsNameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlPanel = new System.Windows.Forms.Panel();
            this.htmlToolStrip = new System.Windows.Forms.ToolStrip();
            this.htmlViewButton = new System.Windows.Forms.ToolStripButton();
            this.backButton = new System.Windows.Forms.ToolStripButton();
            this.previewBrowser = new System.Windows.Forms.WebBrowser();
            this.htmlSourceBox = new System.Windows.Forms.TextBox();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.addedLabel = new System.Windows.Forms.Label();
            this.addedBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.dateBox = new System.Windows.Forms.TextBox();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.urlLabel = new System.Windows.Forms.Label();
            this.urlBox = new System.Windows.Forms.TextBox();
            this.openUrlButton = new System.Windows.Forms.Button();
            this.authorLabel = new System.Windows.Forms.Label();
            this.authorBox = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.typeBox = new System.Windows.Forms.ComboBox();
            this.keywordsLabel = new System.Windows.Forms.Label();
            this.extraBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.contentLengthLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.fileSplitter = new System.Windows.Forms.SplitContainer();
            this.fileToolStrip = new System.Windows.Forms.ToolStrip();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.deleteFilesButton = new System.Windows.Forms.ToolStripButton();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.noteButton = new System.Windows.Forms.ToolStripButton();
            this.openItemButton = new System.Windows.Forms.ToolStripButton();
            this.importFileButton = new System.Windows.Forms.ToolStripButton();
            this.openFileButton = new System.Windows.Forms.ToolStripButton();
            this.deleteFileButton = new System.Windows.Forms.ToolStripButton();
            this.exportFileButton = new System.Windows.Forms.ToolStripButton();
            this.fileNoteButton = new System.Windows.Forms.ToolStripButton();
            this.splitOrientationButton = new System.Windows.Forms.ToolStripButton();
            this.previewFileButton = new System.Windows.Forms.ToolStripButton();
            this.refreshFilesButton = new System.Windows.Forms.ToolStripButton();
            this.renameFileButton = new System.Windows.Forms.ToolStripButton();
            this.doubleClickDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.doubleClickOpensMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleClickPreviewsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileList = new System.Windows.Forms.ListView();
            this.fileNameColumn = new System.Windows.Forms.ColumnHeader();
            this.fileTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.fileSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.zippedSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.savedColumn = new System.Windows.Forms.ColumnHeader();
            this.fileNoteColumn = new System.Windows.Forms.ColumnHeader();
            this.fileContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fileOpenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileImportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileExportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNoteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.filePreviewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileRefreshMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileRenameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNameAsNoteNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.largeIconsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smallIconsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.previewImage = new System.Windows.Forms.PictureBox();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.balloonTip = new System.Windows.Forms.ToolTip(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.helpLookup = new System.Windows.Forms.HelpProvider();
            this.screenToolStrip.SuspendLayout();
            this.detailSplitter.Panel1.SuspendLayout();
            this.detailSplitter.Panel2.SuspendLayout();
            this.detailSplitter.SuspendLayout();
            this.innerSplitter.Panel1.SuspendLayout();
            this.innerSplitter.Panel2.SuspendLayout();
            this.innerSplitter.SuspendLayout();
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            this.noteToolStrip.SuspendLayout();
            this.nodeContextMenu.SuspendLayout();
            this.recycleBinContextMenu.SuspendLayout();
            this.recycledNoteContextMenu.SuspendLayout();
            this.dropContextMenu.SuspendLayout();
            this.labelsToolStrip.SuspendLayout();
            this.resultsPanel.SuspendLayout();
            this.resultsToolStrip.SuspendLayout();
            this.contentTabs.SuspendLayout();
            this.noteTab.SuspendLayout();
            this.filesTab.SuspendLayout();
            this.editorSplitter.Panel1.SuspendLayout();
            this.editorSplitter.Panel2.SuspendLayout();
            this.editorSplitter.SuspendLayout();
            this.richTextPanel.SuspendLayout();
            this.formatToolStrip.SuspendLayout();
            this.editorContextMenu.SuspendLayout();
            this.htmlPanel.SuspendLayout();
            this.htmlToolStrip.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.fileSplitter.Panel1.SuspendLayout();
            this.fileSplitter.Panel2.SuspendLayout();
            this.fileSplitter.SuspendLayout();
            this.fileToolStrip.SuspendLayout();
            this.fileContextMenu.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // screenToolStrip
            // 
            this.screenToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeButton,
            this.editButton,
            this.saveButton,
            this.toggleInfoButton,
            this.toggleTreeButton,
            this.searchComboBox,
            this.searchButton,
            this.aboutButton});
            this.screenToolStrip.Name = "screenToolStrip";
            // 
            // closeButton
            // 
            this.closeButton.Text = "Close";
            this.closeButton.Name = "closeButton";
            this.closeButton.Click += new System.EventHandler(this.CloseNoteScreen);
            // 
            // editButton
            // 
            this.editButton.Text = "";
            this.editButton.Name = "editButton";
            this.editButton.Click += new System.EventHandler(this.LoadSelectedNodeDetails);
            // 
            // saveButton
            // 
            this.saveButton.Text = "Save";
            this.saveButton.Enabled = false;
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.SaveNote);
            // 
            // toggleInfoButton
            // 
            this.toggleInfoButton.Text = "Info";
            this.toggleInfoButton.Name = "toggleInfoButton";
            this.toggleInfoButton.Click += new System.EventHandler(this.ToggleInfoPanel);
            // 
            // toggleTreeButton
            // 
            this.toggleTreeButton.Text = "Tree";
            this.toggleTreeButton.Name = "toggleTreeButton";
            this.toggleTreeButton.Click += new System.EventHandler(this.ToggleTreePanel);
            // 
            // searchComboBox
            // 
            this.searchComboBox.Name = "searchComboBox";
            this.searchComboBox.Click += new System.EventHandler(this.OnSearchBoxClick);
            this.searchComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            // 
            // searchButton
            // 
            this.searchButton.Text = "Search";
            this.searchButton.Name = "searchButton";
            this.searchButton.ButtonClick += new System.EventHandler(this.SearchNotes);
            // 
            // aboutButton
            // 
            this.aboutButton.Text = "Help";
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Click += new System.EventHandler(this.ShowAbout);
            // 
            // detailSplitter
            // 
            this.detailSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.detailSplitter.Size = new System.Drawing.Size(800, 535);
            this.detailSplitter.SplitterDistance = 260;
            this.detailSplitter.Panel1.Controls.Add(this.innerSplitter);
            this.detailSplitter.Panel2.Controls.Add(this.mainSplitter);
            this.detailSplitter.Name = "detailSplitter";
            this.detailSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.OnSplitterMoved);
            // 
            // innerSplitter
            // 
            this.innerSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.innerSplitter.Size = new System.Drawing.Size(260, 535);
            this.innerSplitter.SplitterDistance = 380;
            this.innerSplitter.Panel2Collapsed = true;
            this.innerSplitter.Panel1.Controls.Add(this.folderTree);
            this.innerSplitter.Panel1.Controls.Add(this.noteToolStrip);
            this.innerSplitter.Panel2.Controls.Add(this.labelList);
            this.innerSplitter.Panel2.Controls.Add(this.labelsToolStrip);
            this.innerSplitter.Name = "innerSplitter";
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainSplitter.Size = new System.Drawing.Size(536, 535);
            this.mainSplitter.SplitterDistance = 360;
            this.mainSplitter.Panel1.Controls.Add(this.contentTabs);
            this.mainSplitter.Panel2.Controls.Add(this.resultsPanel);
            this.mainSplitter.Name = "mainSplitter";
            // 
            // noteToolStrip
            // 
            this.noteToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNoteSplitButton,
            this.expandAllButton,
            this.collapseAllButton,
            this.recycleBinButton});
            this.noteToolStrip.Name = "noteToolStrip";
            // 
            // newNoteSplitButton
            // 
            this.newNoteSplitButton.Text = "New";
            this.newNoteSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNoteMenu,
            this.newRootNoteMenu});
            this.newNoteSplitButton.Name = "newNoteSplitButton";
            this.newNoteSplitButton.ButtonClick += new System.EventHandler(this.OnNewNoteButtonClick);
            // 
            // newNoteMenu
            // 
            this.newNoteMenu.Text = "New note";
            this.newNoteMenu.Name = "newNoteMenu";
            this.newNoteMenu.Click += new System.EventHandler(this.HandleAddNode);
            // 
            // newRootNoteMenu
            // 
            this.newRootNoteMenu.Text = "New root note";
            this.newRootNoteMenu.Name = "newRootNoteMenu";
            this.newRootNoteMenu.Click += new System.EventHandler(this.OnNewRootNoteClick);
            // 
            // expandAllButton
            // 
            this.expandAllButton.Text = "Expand";
            this.expandAllButton.Name = "expandAllButton";
            this.expandAllButton.Click += new System.EventHandler(this.ExpandAllNodes);
            // 
            // collapseAllButton
            // 
            this.collapseAllButton.Text = "Collapse";
            this.collapseAllButton.Name = "collapseAllButton";
            this.collapseAllButton.Click += new System.EventHandler(this.CollapseAllNodes);
            // 
            // recycleBinButton
            // 
            this.recycleBinButton.Text = "Recycle bin";
            this.recycleBinButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRecycleBinMenu});
            this.recycleBinButton.Name = "recycleBinButton";
            this.recycleBinButton.ButtonClick += new System.EventHandler(this.ToggleRecycleBin);
            // 
            // emptyRecycleBinMenu
            // 
            this.emptyRecycleBinMenu.Text = "Empty";
            this.emptyRecycleBinMenu.Name = "emptyRecycleBinMenu";
            this.emptyRecycleBinMenu.Click += new System.EventHandler(this.EmptyRecycleBin);
            // 
            // folderTree
            // 
            this.folderTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderTree.AllowDrop = true;
            this.folderTree.HideSelection = false;
            this.folderTree.ImageList = this.iconList;
            this.folderTree.Name = "folderTree";
            this.folderTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.OnNodeLabelEdited);
            this.folderTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.ConfirmTreeNodeChange);
            this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.HandleNodeSelected);
            this.folderTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnNodeAfterSelect);
            this.folderTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleTreeKeyDown);
            this.folderTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.StartNodeDrag);
            this.folderTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleNodeDragEnter);
            this.folderTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleNodeDrop);
            // 
            // nodeContextMenu
            // 
            this.nodeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nodeNewChildMenu,
            this.nodeNewSiblingMenu,
            this.nodeNewSiblingAndEditMenu,
            this.nodeNewRootMenu,
            this.nodeRenameMenu,
            this.nodeDeleteMenu,
            this.nodeRefreshMenu,
            this.nodeNameMenu});
            this.nodeContextMenu.Name = "nodeContextMenu";
            // 
            // nodeNewChildMenu
            // 
            this.nodeNewChildMenu.Text = "New child note";
            this.nodeNewChildMenu.Name = "nodeNewChildMenu";
            this.nodeNewChildMenu.Click += new System.EventHandler(this.HandleAddNode);
            // 
            // nodeNewSiblingMenu
            // 
            this.nodeNewSiblingMenu.Text = "New sibling note";
            this.nodeNewSiblingMenu.Name = "nodeNewSiblingMenu";
            this.nodeNewSiblingMenu.Click += new System.EventHandler(this.AddSiblingNode);
            // 
            // nodeNewSiblingAndEditMenu
            // 
            this.nodeNewSiblingAndEditMenu.Text = "New sibling note and edit";
            this.nodeNewSiblingAndEditMenu.Name = "nodeNewSiblingAndEditMenu";
            this.nodeNewSiblingAndEditMenu.Click += new System.EventHandler(this.OnNewSiblingNoteAndEditClick);
            // 
            // nodeNewRootMenu
            // 
            this.nodeNewRootMenu.Text = "New root note";
            this.nodeNewRootMenu.Name = "nodeNewRootMenu";
            this.nodeNewRootMenu.Click += new System.EventHandler(this.HandleCreateRootNode);
            // 
            // nodeRenameMenu
            // 
            this.nodeRenameMenu.Text = "Rename";
            this.nodeRenameMenu.Name = "nodeRenameMenu";
            this.nodeRenameMenu.Click += new System.EventHandler(this.HandleRenameNode);
            // 
            // nodeDeleteMenu
            // 
            this.nodeDeleteMenu.Text = "Delete";
            this.nodeDeleteMenu.Name = "nodeDeleteMenu";
            this.nodeDeleteMenu.Click += new System.EventHandler(this.HandleDeleteNode);
            // 
            // nodeRefreshMenu
            // 
            this.nodeRefreshMenu.Text = "Refresh";
            this.nodeRefreshMenu.Name = "nodeRefreshMenu";
            this.nodeRefreshMenu.Click += new System.EventHandler(this.RefreshNoteTree);
            // 
            // nodeNameMenu
            // 
            this.nodeNameMenu.Text = "Name";
            this.nodeNameMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nodeTimeAsNameMenu,
            this.nodeClipboardAsNameMenu});
            this.nodeNameMenu.Name = "nodeNameMenu";
            // 
            // nodeTimeAsNameMenu
            // 
            this.nodeTimeAsNameMenu.Text = "Current time as name";
            this.nodeTimeAsNameMenu.Name = "nodeTimeAsNameMenu";
            this.nodeTimeAsNameMenu.Click += new System.EventHandler(this.ApplyTimeToNode);
            // 
            // nodeClipboardAsNameMenu
            // 
            this.nodeClipboardAsNameMenu.Text = "Clipboard as name";
            this.nodeClipboardAsNameMenu.Name = "nodeClipboardAsNameMenu";
            this.nodeClipboardAsNameMenu.Click += new System.EventHandler(this.ApplyClipboardToNode);
            // 
            // recycleBinContextMenu
            // 
            this.recycleBinContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recycleBinRefreshMenu,
            this.recycleBinCloseMenu,
            this.recycleBinEmptyMenu});
            this.recycleBinContextMenu.Name = "recycleBinContextMenu";
            // 
            // recycleBinRefreshMenu
            // 
            this.recycleBinRefreshMenu.Text = "Refresh";
            this.recycleBinRefreshMenu.Name = "recycleBinRefreshMenu";
            this.recycleBinRefreshMenu.Click += new System.EventHandler(this.LoadRecycleBin);
            // 
            // recycleBinCloseMenu
            // 
            this.recycleBinCloseMenu.Text = "Close";
            this.recycleBinCloseMenu.Name = "recycleBinCloseMenu";
            this.recycleBinCloseMenu.Click += new System.EventHandler(this.OnRecycleBinCloseClick);
            // 
            // recycleBinEmptyMenu
            // 
            this.recycleBinEmptyMenu.Text = "Empty";
            this.recycleBinEmptyMenu.Name = "recycleBinEmptyMenu";
            this.recycleBinEmptyMenu.Click += new System.EventHandler(this.OnRecycleBinEmptyClick);
            // 
            // recycledNoteContextMenu
            // 
            this.recycledNoteContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recycledNoteRestoreMenu,
            this.recycledNoteDeleteMenu,
            this.recycledNoteRefreshMenu,
            this.recycledNoteEmptyMenu});
            this.recycledNoteContextMenu.Name = "recycledNoteContextMenu";
            // 
            // recycledNoteRestoreMenu
            // 
            this.recycledNoteRestoreMenu.Text = "Restore";
            this.recycledNoteRestoreMenu.Name = "recycledNoteRestoreMenu";
            this.recycledNoteRestoreMenu.Click += new System.EventHandler(this.RestoreRecycledNote);
            // 
            // recycledNoteDeleteMenu
            // 
            this.recycledNoteDeleteMenu.Text = "Delete";
            this.recycledNoteDeleteMenu.Name = "recycledNoteDeleteMenu";
            this.recycledNoteDeleteMenu.Click += new System.EventHandler(this.DeleteRecycledNote);
            // 
            // recycledNoteRefreshMenu
            // 
            this.recycledNoteRefreshMenu.Text = "Refresh";
            this.recycledNoteRefreshMenu.Name = "recycledNoteRefreshMenu";
            this.recycledNoteRefreshMenu.Click += new System.EventHandler(this.OnRecycledNoteRefreshClick);
            // 
            // recycledNoteEmptyMenu
            // 
            this.recycledNoteEmptyMenu.Text = "Empty";
            this.recycledNoteEmptyMenu.Name = "recycledNoteEmptyMenu";
            this.recycledNoteEmptyMenu.Click += new System.EventHandler(this.OnRecycledNoteEmptyClick);
            // 
            // dropContextMenu
            // 
            this.dropContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropMoveHereMenu,
            this.dropCancelMenu});
            this.dropContextMenu.Name = "dropContextMenu";
            // 
            // dropMoveHereMenu
            // 
            this.dropMoveHereMenu.Text = "Move here";
            this.dropMoveHereMenu.Name = "dropMoveHereMenu";
            this.dropMoveHereMenu.Click += new System.EventHandler(this.MoveNodeHere);
            // 
            // dropCancelMenu
            // 
            this.dropCancelMenu.Text = "Cancel";
            this.dropCancelMenu.Name = "dropCancelMenu";
            // 
            // labelsToolStrip
            // 
            this.labelsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelsLabel,
            this.closeLabelsButton});
            this.labelsToolStrip.Name = "labelsToolStrip";
            // 
            // labelsLabel
            // 
            this.labelsLabel.Text = "Labels";
            this.labelsLabel.Name = "labelsLabel";
            this.labelsLabel.Click += new System.EventHandler(this.DoNothing);
            // 
            // closeLabelsButton
            // 
            this.closeLabelsButton.Text = "Close";
            this.closeLabelsButton.Name = "closeLabelsButton";
            this.closeLabelsButton.Click += new System.EventHandler(this.CollapsePanels);
            // 
            // labelList
            // 
            this.labelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.labelNameColumn});
            this.labelList.View = System.Windows.Forms.View.Details;
            this.labelList.Name = "labelList";
            // 
            // labelNameColumn
            // 
            this.labelNameColumn.Text = "Name";
            this.labelNameColumn.Name = "labelNameColumn";
            // 
            // resultsPanel
            // 
            this.resultsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsPanel.Controls.Add(this.resultList);
            this.resultsPanel.Controls.Add(this.resultsToolStrip);
            this.resultsPanel.Name = "resultsPanel";
            this.resultsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnResultsPanelPaint);
            // 
            // resultsToolStrip
            // 
            this.resultsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resultCountLabel,
            this.closeResultsButton});
            this.resultsToolStrip.Name = "resultsToolStrip";
            this.resultsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnResultsToolStripItemClicked);
            // 
            // resultCountLabel
            // 
            this.resultCountLabel.Name = "resultCountLabel";
            // 
            // closeResultsButton
            // 
            this.closeResultsButton.Text = "Close";
            this.closeResultsButton.Name = "closeResultsButton";
            this.closeResultsButton.Click += new System.EventHandler(this.HideResultPanel);
            // 
            // resultList
            // 
            this.resultList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleColumn,
            this.authorColumn,
            this.dateColumn,
            this.addedColumn,
            this.typeColumn,
            this.sourceColumn});
            this.resultList.FullRowSelect = true;
            this.resultList.View = System.Windows.Forms.View.Details;
            this.resultList.Name = "resultList";
            this.resultList.SelectedIndexChanged += new System.EventHandler(this.SelectTreeNodeForItem);
            // 
            // titleColumn
            // 
            this.titleColumn.Text = "Name";
            this.titleColumn.Name = "titleColumn";
            // 
            // authorColumn
            // 
            this.authorColumn.Text = "Author";
            this.authorColumn.Name = "authorColumn";
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Date";
            this.dateColumn.Name = "dateColumn";
            // 
            // addedColumn
            // 
            this.addedColumn.Text = "Added";
            this.addedColumn.Name = "addedColumn";
            // 
            // typeColumn
            // 
            this.typeColumn.Text = "Type";
            this.typeColumn.Name = "typeColumn";
            // 
            // sourceColumn
            // 
            this.sourceColumn.Text = "Source";
            this.sourceColumn.Name = "sourceColumn";
            // 
            // contentTabs
            // 
            this.contentTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTabs.Size = new System.Drawing.Size(536, 360);
            this.contentTabs.Controls.Add(this.noteTab);
            this.contentTabs.Controls.Add(this.filesTab);
            this.contentTabs.Name = "contentTabs";
            // 
            // noteTab
            // 
            this.noteTab.Text = "Note";
            this.noteTab.Controls.Add(this.editorSplitter);
            this.noteTab.Name = "noteTab";
            // 
            // filesTab
            // 
            this.filesTab.Text = "Files";
            this.filesTab.Controls.Add(this.fileSplitter);
            this.filesTab.Controls.Add(this.fileToolStrip);
            this.filesTab.Name = "filesTab";
            // 
            // editorSplitter
            // 
            this.editorSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.editorSplitter.Size = new System.Drawing.Size(528, 334);
            this.editorSplitter.SplitterDistance = 240;
            this.editorSplitter.Panel1.Controls.Add(this.richTextPanel);
            this.editorSplitter.Panel1.Controls.Add(this.htmlPanel);
            this.editorSplitter.Panel2.Controls.Add(this.infoPanel);
            this.editorSplitter.Name = "editorSplitter";
            // 
            // richTextPanel
            // 
            this.richTextPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextPanel.Controls.Add(this.noteEditor);
            this.richTextPanel.Controls.Add(this.formatToolStrip);
            this.richTextPanel.Name = "richTextPanel";
            // 
            // formatToolStrip
            // 
            this.formatToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontNameBox,
            this.fontSizeBox,
            this.boldButton,
            this.italicButton,
            this.underlineButton,
            this.alignLeftButton,
            this.editorUndoButton,
            this.editorRedoButton,
            this.exportSplitButton});
            this.formatToolStrip.Name = "formatToolStrip";
            // 
            // fontNameBox
            // 
            this.fontNameBox.Name = "fontNameBox";
            this.fontNameBox.SelectedIndexChanged += new System.EventHandler(this.ApplyFontFamily);
            // 
            // fontSizeBox
            // 
            this.fontSizeBox.Items.AddRange(new object[] {
            "8", "9", "10", "12", "14", "16", "20", "24", "36", "48", "72"});
            this.fontSizeBox.Name = "fontSizeBox";
            this.fontSizeBox.SelectedIndexChanged += new System.EventHandler(this.ApplyFontSize);
            // 
            // boldButton
            // 
            this.boldButton.Text = "B";
            this.boldButton.Name = "boldButton";
            this.boldButton.Click += new System.EventHandler(this.ToggleBold);
            // 
            // italicButton
            // 
            this.italicButton.Text = "I";
            this.italicButton.Name = "italicButton";
            this.italicButton.Click += new System.EventHandler(this.ToggleItalic);
            // 
            // underlineButton
            // 
            this.underlineButton.Text = "U";
            this.underlineButton.Name = "underlineButton";
            this.underlineButton.Click += new System.EventHandler(this.ToggleUnderline);
            // 
            // alignLeftButton
            // 
            this.alignLeftButton.Text = "Left";
            this.alignLeftButton.Name = "alignLeftButton";
            this.alignLeftButton.Click += new System.EventHandler(this.OnAlignLeftClick);
            // 
            // editorUndoButton
            // 
            this.editorUndoButton.Text = "Undo";
            this.editorUndoButton.Name = "editorUndoButton";
            this.editorUndoButton.Click += new System.EventHandler(this.OnUndoClick);
            // 
            // editorRedoButton
            // 
            this.editorRedoButton.Text = "Redo";
            this.editorRedoButton.Name = "editorRedoButton";
            this.editorRedoButton.Click += new System.EventHandler(this.OnRedoClick);
            // 
            // exportSplitButton
            // 
            this.exportSplitButton.Text = "Export";
            this.exportSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportTxtMenu,
            this.exportRtfMenu});
            this.exportSplitButton.Name = "exportSplitButton";
            this.exportSplitButton.ButtonClick += new System.EventHandler(this.OnExportButtonClick);
            // 
            // exportTxtMenu
            // 
            this.exportTxtMenu.Text = StringDecoder.DecodeString("Wźɵ");
            this.exportTxtMenu.Name = "exportTxtMenu";
            this.exportTxtMenu.Click += new System.EventHandler(this.ExportNote);
            // 
            // exportRtfMenu
            // 
            this.exportRtfMenu.Text = StringDecoder.DecodeString("QŶɧ");
            this.exportRtfMenu.Name = "exportRtfMenu";
            this.exportRtfMenu.Click += new System.EventHandler(this.ExportNote);
            // 
            // noteEditor
            // 
            this.noteEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteEditor.ContextMenuStrip = this.editorContextMenu;
            this.noteEditor.Name = "noteEditor";
            this.noteEditor.ModifiedChanged += new System.EventHandler(this.OnEditorModified);
            this.noteEditor.TextChanged += new System.EventHandler(this.DoNothing);
            // 
            // editorContextMenu
            // 
            this.editorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem,
            this.cutMenuItem,
            this.pasteMenuItem,
            this.selectAllMenuItem,
            this.copyAllMenuItem,
            this.selectionAsNameMenuItem});
            this.editorContextMenu.Name = "editorContextMenu";
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Text = "Copy";
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Click += new System.EventHandler(this.CopySelection);
            // 
            // cutMenuItem
            // 
            this.cutMenuItem.Text = "Cut";
            this.cutMenuItem.Name = "cutMenuItem";
            this.cutMenuItem.Click += new System.EventHandler(this.CutSelection);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Text = "Paste";
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Click += new System.EventHandler(this.PasteText);
            // 
            // selectAllMenuItem
            // 
            this.selectAllMenuItem.Text = "Select all";
            this.selectAllMenuItem.Name = "selectAllMenuItem";
            this.selectAllMenuItem.Click += new System.EventHandler(this.SelectAllText);
            // 
            // copyAllMenuItem
            // 
            this.copyAllMenuItem.Text = "Copy all";
            this.copyAllMenuItem.Name = "copyAllMenuItem";
            this.copyAllMenuItem.Click += new System.EventHandler(this.CopyAllText);
            // 
            // selectionAsNameMenuItem
            // 
            this.selectionAsNameMenuItem.Text = "Selection as name";
            this.selectionAsNameMenuItem.Name = "selectionAsNameMenuItem";
            this.selectionAsNameMenuItem.Click += new System.EventHandler(this.ApplySelectedTextToNode);
            // 
            // htmlPanel
            // 
            this.htmlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlPanel.Visible = false;
            this.htmlPanel.Controls.Add(this.previewBrowser);
            this.htmlPanel.Controls.Add(this.htmlSourceBox);
            this.htmlPanel.Controls.Add(this.htmlToolStrip);
            this.htmlPanel.Name = "htmlPanel";
            // 
            // htmlToolStrip
            // 
            this.htmlToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.htmlViewButton,
            this.backButton});
            this.htmlToolStrip.Name = "htmlToolStrip";
            this.htmlToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnHtmlToolStripItemClicked);
            // 
            // htmlViewButton
            // 
            this.htmlViewButton.Text = "HTML";
            this.htmlViewButton.Name = "htmlViewButton";
            this.htmlViewButton.Click += new System.EventHandler(this.ToggleHtmlView);
            // 
            // backButton
            // 
            this.backButton.Text = "Back";
            this.backButton.Name = "backButton";
            this.backButton.Click += new System.EventHandler(this.NavigateBack);
            // 
            // previewBrowser
            // 
            this.previewBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewBrowser.Name = "previewBrowser";
            // 
            // htmlSourceBox
            // 
            this.htmlSourceBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlSourceBox.Multiline = true;
            this.htmlSourceBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.htmlSourceBox.Visible = false;
            this.htmlSourceBox.Name = "htmlSourceBox";
            // 
            // infoPanel
            // 
            this.infoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPanel.AutoScroll = true;
            this.infoPanel.Controls.Add(this.addedLabel);
            this.infoPanel.Controls.Add(this.addedBox);
            this.infoPanel.Controls.Add(this.dateLabel);
            this.infoPanel.Controls.Add(this.dateBox);
            this.infoPanel.Controls.Add(this.datePicker);
            this.infoPanel.Controls.Add(this.urlLabel);
            this.infoPanel.Controls.Add(this.urlBox);
            this.infoPanel.Controls.Add(this.openUrlButton);
            this.infoPanel.Controls.Add(this.authorLabel);
            this.infoPanel.Controls.Add(this.authorBox);
            this.infoPanel.Controls.Add(this.typeLabel);
            this.infoPanel.Controls.Add(this.typeBox);
            this.infoPanel.Controls.Add(this.keywordsLabel);
            this.infoPanel.Controls.Add(this.extraBox);
            this.infoPanel.Controls.Add(this.nameTextBox);
            this.infoPanel.Controls.Add(this.statusLabel);
            this.infoPanel.Controls.Add(this.contentLengthLabel);
            this.infoPanel.Controls.Add(this.versionLabel);
            this.infoPanel.Name = "infoPanel";
            // 
            // addedLabel
            // 
            this.addedLabel.Location = new System.Drawing.Point(8, 11);
            this.addedLabel.AutoSize = true;
            this.addedLabel.Text = "Added";
            this.addedLabel.Name = "addedLabel";
            // 
            // addedBox
            // 
            this.addedBox.Location = new System.Drawing.Point(72, 8);
            this.addedBox.Size = new System.Drawing.Size(150, 21);
            this.addedBox.ReadOnly = true;
            this.addedBox.Name = "addedBox";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(8, 37);
            this.dateLabel.AutoSize = true;
            this.dateLabel.Text = "Date";
            this.dateLabel.Name = "dateLabel";
            // 
            // dateBox
            // 
            this.dateBox.Location = new System.Drawing.Point(72, 34);
            this.dateBox.Size = new System.Drawing.Size(150, 21);
            this.dateBox.Name = "dateBox";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(72, 60);
            this.datePicker.Size = new System.Drawing.Size(150, 21);
            this.datePicker.Name = "datePicker";
            this.datePicker.ValueChanged += new System.EventHandler(this.UpdateDateText);
            // 
            // urlLabel
            // 
            this.urlLabel.Location = new System.Drawing.Point(8, 89);
            this.urlLabel.AutoSize = true;
            this.urlLabel.Text = "Source";
            this.urlLabel.Name = "urlLabel";
            // 
            // urlBox
            // 
            this.urlBox.Location = new System.Drawing.Point(72, 86);
            this.urlBox.Size = new System.Drawing.Size(150, 21);
            this.urlBox.Name = "urlBox";
            // 
            // openUrlButton
            // 
            this.openUrlButton.Location = new System.Drawing.Point(226, 86);
            this.openUrlButton.Size = new System.Drawing.Size(40, 21);
            this.openUrlButton.Text = "Go";
            this.openUrlButton.Name = "openUrlButton";
            this.openUrlButton.Click += new System.EventHandler(this.OpenLink);
            // 
            // authorLabel
            // 
            this.authorLabel.Location = new System.Drawing.Point(8, 115);
            this.authorLabel.AutoSize = true;
            this.authorLabel.Text = "Author";
            this.authorLabel.Name = "authorLabel";
            // 
            // authorBox
            // 
            this.authorBox.Location = new System.Drawing.Point(72, 112);
            this.authorBox.Size = new System.Drawing.Size(150, 21);
            this.authorBox.Name = "authorBox";
            // 
            // typeLabel
            // 
            this.typeLabel.Location = new System.Drawing.Point(8, 141);
            this.typeLabel.AutoSize = true;
            this.typeLabel.Text = "Type";
            this.typeLabel.Name = "typeLabel";
            // 
            // typeBox
            // 
            this.typeBox.Location = new System.Drawing.Point(72, 138);
            this.typeBox.Size = new System.Drawing.Size(150, 21);
            this.typeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeBox.Items.AddRange(new object[] {
            StringDecoder.DecodeString("寏撅攭"),
            StringDecoder.DecodeString("斅昭"),
            StringDecoder.DecodeString("Lŷɯͭ")});
            this.typeBox.Name = "typeBox";
            this.typeBox.SelectedIndexChanged += new System.EventHandler(this.ShowSelectedPanel);
            // 
            // keywordsLabel
            // 
            this.keywordsLabel.Location = new System.Drawing.Point(8, 167);
            this.keywordsLabel.AutoSize = true;
            this.keywordsLabel.Text = "Keywords";
            this.keywordsLabel.Name = "keywordsLabel";
            // 
            // extraBox
            // 
            this.extraBox.Location = new System.Drawing.Point(72, 164);
            this.extraBox.Size = new System.Drawing.Size(150, 21);
            this.extraBox.Name = "extraBox";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(8, 190);
            this.nameTextBox.Multiline = true;
            this.nameTextBox.Size = new System.Drawing.Size(214, 80);
            this.nameTextBox.Name = "nameTextBox";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(8, 276);
            this.statusLabel.AutoSize = true;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Click += new System.EventHandler(this.OnPlaceholderClick);
            // 
            // contentLengthLabel
            // 
            this.contentLengthLabel.Location = new System.Drawing.Point(80, 276);
            this.contentLengthLabel.AutoSize = true;
            this.contentLengthLabel.Name = "contentLengthLabel";
            this.contentLengthLabel.Click += new System.EventHandler(this.OnContentLengthLabelClick);
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(152, 276);
            this.versionLabel.AutoSize = true;
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Click += new System.EventHandler(this.OnVersionLabelClick);
            // 
            // fileSplitter
            // 
            this.fileSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileSplitter.Size = new System.Drawing.Size(600, 400);
            this.fileSplitter.SplitterDistance = 400;
            this.fileSplitter.Panel1.Controls.Add(this.fileList);
            this.fileSplitter.Panel2.Controls.Add(this.previewPanel);
            this.fileSplitter.Name = "fileSplitter";
            this.fileSplitter.DoubleClick += new System.EventHandler(this.OnFileSplitterDoubleClick);
            // 
            // fileToolStrip
            // 
            this.fileToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importFileButton,
            this.openFileButton,
            this.deleteFileButton,
            this.exportFileButton,
            this.fileNoteButton,
            this.splitOrientationButton,
            this.previewFileButton,
            this.refreshFilesButton,
            this.renameFileButton,
            this.doubleClickDropDownButton,
            this.openButton,
            this.importButton,
            this.deleteFilesButton,
            this.exportButton,
            this.noteButton,
            this.openItemButton});
            this.fileToolStrip.Name = "fileToolStrip";
            // 
            // openButton
            // 
            this.openButton.Text = "Open";
            this.openButton.Name = "openButton";
            this.openButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // importButton
            // 
            this.importButton.Text = "Import";
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.OnImportClick);
            // 
            // deleteFilesButton
            // 
            this.deleteFilesButton.Text = "Delete";
            this.deleteFilesButton.Name = "deleteFilesButton";
            this.deleteFilesButton.Click += new System.EventHandler(this.OnDeleteFilesClick);
            // 
            // exportButton
            // 
            this.exportButton.Text = "Export";
            this.exportButton.Name = "exportButton";
            this.exportButton.Click += new System.EventHandler(this.OnExportClick);
            // 
            // noteButton
            // 
            this.noteButton.Text = "Note";
            this.noteButton.Name = "noteButton";
            this.noteButton.Click += new System.EventHandler(this.OnNoteClick);
            // 
            // openItemButton
            // 
            this.openItemButton.Text = "Open";
            this.openItemButton.Name = "openItemButton";
            this.openItemButton.Click += new System.EventHandler(this.OnOpenItemClick);
            // 
            // importFileButton
            // 
            this.importFileButton.Text = "Import";
            this.importFileButton.Name = "importFileButton";
            this.importFileButton.Click += new System.EventHandler(this.ImportFiles);
            // 
            // openFileButton
            // 
            this.openFileButton.Text = "Open";
            this.openFileButton.Name = "openFileButton";
            this.openFileButton.Click += new System.EventHandler(this.OpenSelectedFile);
            // 
            // deleteFileButton
            // 
            this.deleteFileButton.Text = "Delete";
            this.deleteFileButton.Name = "deleteFileButton";
            this.deleteFileButton.Click += new System.EventHandler(this.DeleteSelectedFiles);
            // 
            // exportFileButton
            // 
            this.exportFileButton.Text = "Export";
            this.exportFileButton.Name = "exportFileButton";
            this.exportFileButton.Click += new System.EventHandler(this.ExportSelectedFile);
            // 
            // fileNoteButton
            // 
            this.fileNoteButton.Text = "Note";
            this.fileNoteButton.Name = "fileNoteButton";
            this.fileNoteButton.Click += new System.EventHandler(this.EditSelectedFileNote);
            // 
            // splitOrientationButton
            // 
            this.splitOrientationButton.Text = "Split";
            this.splitOrientationButton.Name = "splitOrientationButton";
            this.splitOrientationButton.Click += new System.EventHandler(this.ToggleSplitOrientation);
            // 
            // previewFileButton
            // 
            this.previewFileButton.Text = "Preview";
            this.previewFileButton.Name = "previewFileButton";
            this.previewFileButton.Click += new System.EventHandler(this.OnPreviewClick);
            // 
            // refreshFilesButton
            // 
            this.refreshFilesButton.Text = "Refresh";
            this.refreshFilesButton.Name = "refreshFilesButton";
            this.refreshFilesButton.Click += new System.EventHandler(this.OnRefreshFilesClick);
            // 
            // renameFileButton
            // 
            this.renameFileButton.Text = "Rename";
            this.renameFileButton.Name = "renameFileButton";
            this.renameFileButton.Click += new System.EventHandler(this.BeginFileRename);
            // 
            // doubleClickDropDownButton
            // 
            this.doubleClickDropDownButton.Text = "Double click";
            this.doubleClickDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.doubleClickOpensMenu,
            this.doubleClickPreviewsMenu});
            this.doubleClickDropDownButton.Name = "doubleClickDropDownButton";
            // 
            // doubleClickOpensMenu
            // 
            this.doubleClickOpensMenu.Text = "Open";
            this.doubleClickOpensMenu.Checked = true;
            this.doubleClickOpensMenu.Name = "doubleClickOpensMenu";
            this.doubleClickOpensMenu.Click += new System.EventHandler(this.SelectDoubleClickOpens);
            // 
            // doubleClickPreviewsMenu
            // 
            this.doubleClickPreviewsMenu.Text = "Preview";
            this.doubleClickPreviewsMenu.Name = "doubleClickPreviewsMenu";
            this.doubleClickPreviewsMenu.Click += new System.EventHandler(this.SelectDoubleClickPreviews);
            // 
            // fileList
            // 
            this.fileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fileNameColumn,
            this.fileTypeColumn,
            this.fileSizeColumn,
            this.zippedSizeColumn,
            this.savedColumn,
            this.fileNoteColumn});
            this.fileList.ContextMenuStrip = this.fileContextMenu;
            this.fileList.FullRowSelect = true;
            this.fileList.LargeImageList = this.iconList;
            this.fileList.SmallImageList = this.iconList;
            this.fileList.View = System.Windows.Forms.View.Details;
            this.fileList.Name = "fileList";
            this.fileList.SelectedIndexChanged += new System.EventHandler(this.PreviewSelectedImage);
            this.fileList.SelectedIndexChanged += new System.EventHandler(this.OnFileListChanged);
            this.fileList.DoubleClick += new System.EventHandler(this.OpenOrPreviewFile);
            this.fileList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.FinishFileRename);
            // 
            // fileNameColumn
            // 
            this.fileNameColumn.Text = "Name";
            this.fileNameColumn.Name = "fileNameColumn";
            // 
            // fileTypeColumn
            // 
            this.fileTypeColumn.Text = "Type";
            this.fileTypeColumn.Name = "fileTypeColumn";
            // 
            // fileSizeColumn
            // 
            this.fileSizeColumn.Text = "Size";
            this.fileSizeColumn.Name = "fileSizeColumn";
            // 
            // zippedSizeColumn
            // 
            this.zippedSizeColumn.Text = "Zipped";
            this.zippedSizeColumn.Name = "zippedSizeColumn";
            // 
            // savedColumn
            // 
            this.savedColumn.Text = "Saved";
            this.savedColumn.Name = "savedColumn";
            // 
            // fileNoteColumn
            // 
            this.fileNoteColumn.Text = "Note";
            this.fileNoteColumn.Name = "fileNoteColumn";
            // 
            // fileContextMenu
            // 
            this.fileContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileOpenMenu,
            this.fileImportMenu,
            this.fileDeleteMenu,
            this.fileExportMenu,
            this.fileNoteMenu,
            this.filePreviewMenu,
            this.fileRefreshMenu,
            this.fileRenameMenu,
            this.fileNameAsNoteNameMenu,
            this.fileViewMenu});
            this.fileContextMenu.Name = "fileContextMenu";
            // 
            // fileOpenMenu
            // 
            this.fileOpenMenu.Text = "Open";
            this.fileOpenMenu.Name = "fileOpenMenu";
            this.fileOpenMenu.Click += new System.EventHandler(this.OnFileOpenMenuClick);
            // 
            // fileImportMenu
            // 
            this.fileImportMenu.Text = "Import";
            this.fileImportMenu.Name = "fileImportMenu";
            this.fileImportMenu.Click += new System.EventHandler(this.OnFileImportMenuClick);
            // 
            // fileDeleteMenu
            // 
            this.fileDeleteMenu.Text = "Delete";
            this.fileDeleteMenu.Name = "fileDeleteMenu";
            this.fileDeleteMenu.Click += new System.EventHandler(this.OnFileDeleteMenuClick);
            // 
            // fileExportMenu
            // 
            this.fileExportMenu.Text = "Export";
            this.fileExportMenu.Name = "fileExportMenu";
            this.fileExportMenu.Click += new System.EventHandler(this.OnFileExportMenuClick);
            // 
            // fileNoteMenu
            // 
            this.fileNoteMenu.Text = "Note";
            this.fileNoteMenu.Name = "fileNoteMenu";
            this.fileNoteMenu.Click += new System.EventHandler(this.OnFileNoteMenuClick);
            // 
            // filePreviewMenu
            // 
            this.filePreviewMenu.Text = "Preview";
            this.filePreviewMenu.Name = "filePreviewMenu";
            this.filePreviewMenu.Click += new System.EventHandler(this.OnFilePreviewMenuClick);
            // 
            // fileRefreshMenu
            // 
            this.fileRefreshMenu.Text = "Refresh";
            this.fileRefreshMenu.Name = "fileRefreshMenu";
            this.fileRefreshMenu.Click += new System.EventHandler(this.OnFileRefreshMenuClick);
            // 
            // fileRenameMenu
            // 
            this.fileRenameMenu.Text = "Rename";
            this.fileRenameMenu.Name = "fileRenameMenu";
            this.fileRenameMenu.Click += new System.EventHandler(this.OnFileRenameMenuClick);
            // 
            // fileNameAsNoteNameMenu
            // 
            this.fileNameAsNoteNameMenu.Text = "File name as note name";
            this.fileNameAsNoteNameMenu.Name = "fileNameAsNoteNameMenu";
            this.fileNameAsNoteNameMenu.Click += new System.EventHandler(this.ApplyFileNameToNode);
            // 
            // fileViewMenu
            // 
            this.fileViewMenu.Text = "View";
            this.fileViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.largeIconsMenuItem,
            this.smallIconsMenuItem,
            this.detailsMenuItem});
            this.fileViewMenu.Name = "fileViewMenu";
            // 
            // largeIconsMenuItem
            // 
            this.largeIconsMenuItem.Text = "Large icons";
            this.largeIconsMenuItem.Name = "largeIconsMenuItem";
            this.largeIconsMenuItem.Click += new System.EventHandler(this.SetLargeIconView);
            // 
            // smallIconsMenuItem
            // 
            this.smallIconsMenuItem.Text = "Small icons";
            this.smallIconsMenuItem.Name = "smallIconsMenuItem";
            this.smallIconsMenuItem.Click += new System.EventHandler(this.SetSmallIconView);
            // 
            // detailsMenuItem
            // 
            this.detailsMenuItem.Text = "Details";
            this.detailsMenuItem.Enabled = false;
            this.detailsMenuItem.Name = "detailsMenuItem";
            this.detailsMenuItem.Click += new System.EventHandler(this.SetDetailsView);
            // 
            // previewPanel
            // 
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Controls.Add(this.previewImage);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPreviewPaint);
            // 
            // previewImage
            // 
            this.previewImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewImage.Name = "previewImage";
            this.previewImage.Click += new System.EventHandler(this.OnPreviewImageClick);
            // 
            // iconList
            // 
            this.iconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconList.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16)});
            // 
            // balloonTip
            // 
            this.balloonTip.IsBalloon = true;
            // 
            // trayIcon
            // 
            // 
            // helpLookup
            // 
            this.components.Add(this.helpLookup);
            // 
            // MainForm2
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.detailSplitter);
            this.Controls.Add(this.screenToolStrip);
            this.Name = "Csys01_MarkUp";
            this.Text = "Notes";
            this.editorSplitter.Panel2.SizeChanged += new System.EventHandler(this.OnInfoPanelSizeChanged);
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.Resize += new System.EventHandler(this.OnFormResized);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmFormClosing);
            this.screenToolStrip.ResumeLayout(false);
            this.screenToolStrip.PerformLayout();
            this.detailSplitter.Panel1.ResumeLayout(false);
            this.detailSplitter.Panel2.ResumeLayout(false);
            this.detailSplitter.ResumeLayout(false);
            this.innerSplitter.Panel1.ResumeLayout(false);
            this.innerSplitter.Panel2.ResumeLayout(false);
            this.innerSplitter.ResumeLayout(false);
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            this.mainSplitter.ResumeLayout(false);
            this.noteToolStrip.ResumeLayout(false);
            this.noteToolStrip.PerformLayout();
            this.nodeContextMenu.ResumeLayout(false);
            this.recycleBinContextMenu.ResumeLayout(false);
            this.recycledNoteContextMenu.ResumeLayout(false);
            this.dropContextMenu.ResumeLayout(false);
            this.labelsToolStrip.ResumeLayout(false);
            this.labelsToolStrip.PerformLayout();
            this.resultsPanel.ResumeLayout(false);
            this.resultsToolStrip.ResumeLayout(false);
            this.resultsToolStrip.PerformLayout();
            this.contentTabs.ResumeLayout(false);
            this.noteTab.ResumeLayout(false);
            this.filesTab.ResumeLayout(false);
            this.editorSplitter.Panel1.ResumeLayout(false);
            this.editorSplitter.Panel2.ResumeLayout(false);
            this.editorSplitter.ResumeLayout(false);
            this.richTextPanel.ResumeLayout(false);
            this.formatToolStrip.ResumeLayout(false);
            this.formatToolStrip.PerformLayout();
            this.editorContextMenu.ResumeLayout(false);
            this.htmlPanel.ResumeLayout(false);
            this.htmlToolStrip.ResumeLayout(false);
            this.htmlToolStrip.PerformLayout();
            this.infoPanel.ResumeLayout(false);
            this.fileSplitter.Panel1.ResumeLayout(false);
            this.fileSplitter.Panel2.ResumeLayout(false);
            this.fileSplitter.ResumeLayout(false);
            this.fileToolStrip.ResumeLayout(false);
            this.fileToolStrip.PerformLayout();
            this.fileContextMenu.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
