namespace App
{
    partial class MainForm2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabToolStrip = new System.Windows.Forms.ToolStrip();
            this.pinButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton2 = new System.Windows.Forms.ToolStripButton();
            this.editButton = new System.Windows.Forms.ToolStripButton();
            this.deleteButton = new System.Windows.Forms.ToolStripButton();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.searchComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.sortSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.importButton = new System.Windows.Forms.ToolStripButton();
            this.detailSplitter = new System.Windows.Forms.SplitContainer();
            this.innerSplitter = new System.Windows.Forms.SplitContainer();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.noteToolStrip = new System.Windows.Forms.ToolStrip();
            this.pageSizeSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.pageSize10Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSize50Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.boldButton = new System.Windows.Forms.ToolStripButton();
            this.italicButton = new System.Windows.Forms.ToolStripButton();
            this.exportSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.exportPdfMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.folderTree = new System.Windows.Forms.TreeView();
            this.nodeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayShowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyClearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trayExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.trayHideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recentClearMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.listContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.copyItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.moveItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.renameItemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.treeContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sortByNameMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByDateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStrip = new System.Windows.Forms.ToolStrip();
            this.historyLabel = new System.Windows.Forms.ToolStripLabel();
            this.clearHistoryButton = new System.Windows.Forms.ToolStripButton();
            this.documentList = new System.Windows.Forms.ListView();
            this.resultNameColumn = new System.Windows.Forms.ColumnHeader();
            this.listPanel = new System.Windows.Forms.Panel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.countLabel = new System.Windows.Forms.ToolStripLabel();
            this.exportButton = new System.Windows.Forms.ToolStripButton();
            this.fileList = new System.Windows.Forms.ListView();
            this.titleColumn = new System.Windows.Forms.ColumnHeader();
            this.urlColumn = new System.Windows.Forms.ColumnHeader();
            this.dateColumn = new System.Windows.Forms.ColumnHeader();
            this.tagColumn = new System.Windows.Forms.ColumnHeader();
            this.sizeColumn = new System.Windows.Forms.ColumnHeader();
            this.statusColumn = new System.Windows.Forms.ColumnHeader();
            this.contentTabs = new System.Windows.Forms.TabControl();
            this.detailsTab = new System.Windows.Forms.TabPage();
            this.countTab = new System.Windows.Forms.TabPage();
            this.editorSplitter = new System.Windows.Forms.SplitContainer();
            this.editorPanel2 = new System.Windows.Forms.Panel();
            this.browserToolStrip = new System.Windows.Forms.ToolStrip();
            this.addressComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.fontSizeBox = new System.Windows.Forms.ToolStripComboBox();
            this.boldButton2 = new System.Windows.Forms.ToolStripButton();
            this.italicButton2 = new System.Windows.Forms.ToolStripButton();
            this.underlineButton = new System.Windows.Forms.ToolStripButton();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.previousPageButton = new System.Windows.Forms.ToolStripButton();
            this.nextPageButton = new System.Windows.Forms.ToolStripButton();
            this.bookmarksSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.bookmarkAddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bookmarkRemoveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.noteEditor = new System.Windows.Forms.RichTextBox();
            this.tabContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabDuplicateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPinMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserPanel = new System.Windows.Forms.Panel();
            this.syncToolStrip = new System.Windows.Forms.ToolStrip();
            this.htmlViewButton = new System.Windows.Forms.ToolStripButton();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.previewBrowser = new System.Windows.Forms.WebBrowser();
            this.plainTextBox = new System.Windows.Forms.TextBox();
            this.editorPanel = new System.Windows.Forms.Panel();
            this.nameLabel = new System.Windows.Forms.Label();
            this.bodyBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.createdBox = new System.Windows.Forms.TextBox();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.urlLabel = new System.Windows.Forms.Label();
            this.keyBox = new System.Windows.Forms.TextBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.tagLabel = new System.Windows.Forms.Label();
            this.authorBox = new System.Windows.Forms.TextBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.categoryBox = new System.Windows.Forms.ComboBox();
            this.sortLabel = new System.Windows.Forms.Label();
            this.extraBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.emptyStateLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.mainSplitter2 = new System.Windows.Forms.SplitContainer();
            this.statusToolStrip = new System.Windows.Forms.ToolStrip();
            this.zoomInButton = new System.Windows.Forms.ToolStripButton();
            this.zoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.fitButton = new System.Windows.Forms.ToolStripButton();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.aboutButton = new System.Windows.Forms.ToolStripButton();
            this.pageRefreshButton = new System.Windows.Forms.ToolStripButton();
            this.newButton = new System.Windows.Forms.ToolStripButton();
            this.openButton = new System.Windows.Forms.ToolStripButton();
            this.homeButton = new System.Windows.Forms.ToolStripButton();
            this.goButton = new System.Windows.Forms.ToolStripButton();
            this.centerButton = new System.Windows.Forms.ToolStripButton();
            this.rotateButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.previewButton = new System.Windows.Forms.ToolStripButton();
            this.settingsButton = new System.Windows.Forms.ToolStripButton();
            this.profileDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.profileLoginMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.largeIconsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileList2 = new System.Windows.Forms.ListView();
            this.secondaryNameColumn = new System.Windows.Forms.ColumnHeader();
            this.secondaryTypeColumn = new System.Windows.Forms.ColumnHeader();
            this.secondarySizeColumn = new System.Windows.Forms.ColumnHeader();
            this.treeNameColumn = new System.Windows.Forms.ColumnHeader();
            this.treeCountColumn = new System.Windows.Forms.ColumnHeader();
            this.secondaryDateColumn = new System.Windows.Forms.ColumnHeader();
            this.secondaryContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.footerInfoMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.secondaryCutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.secondaryPasteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.secondaryDeleteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.secondaryPropertiesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sortMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.recentOpenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportHtmlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportXmlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportTextMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.detailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.previewImage = new System.Windows.Forms.PictureBox();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.balloonTip = new System.Windows.Forms.ToolTip(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.helpLookup = new System.Windows.Forms.HelpProvider();
            this.tabToolStrip.SuspendLayout();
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
            this.listContextMenu.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.treeContextMenu.SuspendLayout();
            this.historyToolStrip.SuspendLayout();
            this.listPanel.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.contentTabs.SuspendLayout();
            this.detailsTab.SuspendLayout();
            this.countTab.SuspendLayout();
            this.editorSplitter.Panel1.SuspendLayout();
            this.editorSplitter.Panel2.SuspendLayout();
            this.editorSplitter.SuspendLayout();
            this.editorPanel2.SuspendLayout();
            this.browserToolStrip.SuspendLayout();
            this.tabContextMenu.SuspendLayout();
            this.browserPanel.SuspendLayout();
            this.syncToolStrip.SuspendLayout();
            this.editorPanel.SuspendLayout();
            this.mainSplitter2.Panel1.SuspendLayout();
            this.mainSplitter2.Panel2.SuspendLayout();
            this.mainSplitter2.SuspendLayout();
            this.statusToolStrip.SuspendLayout();
            this.secondaryContextMenu.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabToolStrip
            // 
            this.tabToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pinButton,
            this.saveButton2,
            this.editButton,
            this.deleteButton,
            this.refreshButton,
            this.searchComboBox,
            this.sortSplitButton,
            this.importButton});
            this.tabToolStrip.Name = "tabToolStrip";
            // 
            // pinButton
            // 
            this.pinButton.Text = "Close";
            this.pinButton.Name = "pinButton";
            this.pinButton.Click += new System.EventHandler(this.ExitApplication);
            // 
            // saveButton2
            // 
            this.saveButton2.Text = "";
            this.saveButton2.Name = "saveButton2";
            this.saveButton2.Click += new System.EventHandler(this.LoadSelectedNodeDetails);
            // 
            // editButton
            // 
            this.editButton.Text = "Save";
            this.editButton.Enabled = false;
            this.editButton.Name = "editButton";
            this.editButton.Click += new System.EventHandler(this.SaveNote);
            // 
            // deleteButton
            // 
            this.deleteButton.Text = "Info";
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Click += new System.EventHandler(this.TogglePreviewPanel);
            // 
            // refreshButton
            // 
            this.refreshButton.Text = "Tree";
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Click += new System.EventHandler(this.ToggleTreePanel);
            // 
            // searchComboBox
            // 
            this.searchComboBox.Name = "searchComboBox";
            this.searchComboBox.Click += new System.EventHandler(this.OnUnusedHandler);
            this.searchComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            // 
            // sortSplitButton
            // 
            this.sortSplitButton.Text = "Search";
            this.sortSplitButton.Name = "sortSplitButton";
            this.sortSplitButton.ButtonClick += new System.EventHandler(this.OnSearchLeave);
            // 
            // importButton
            // 
            this.importButton.Text = "Help";
            this.importButton.Name = "importButton";
            this.importButton.Click += new System.EventHandler(this.ShowAbout);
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
            this.innerSplitter.Panel2.Controls.Add(this.documentList);
            this.innerSplitter.Panel2.Controls.Add(this.historyToolStrip);
            this.innerSplitter.Name = "innerSplitter";
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainSplitter.Size = new System.Drawing.Size(536, 535);
            this.mainSplitter.SplitterDistance = 360;
            this.mainSplitter.Panel1.Controls.Add(this.contentTabs);
            this.mainSplitter.Panel2.Controls.Add(this.listPanel);
            this.mainSplitter.Name = "mainSplitter";
            // 
            // noteToolStrip
            // 
            this.noteToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSizeSplitButton,
            this.boldButton,
            this.italicButton,
            this.exportSplitButton});
            this.noteToolStrip.Name = "noteToolStrip";
            // 
            // pageSizeSplitButton
            // 
            this.pageSizeSplitButton.Text = "New";
            this.pageSizeSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSize10Menu,
            this.pageSize50Menu});
            this.pageSizeSplitButton.Name = "pageSizeSplitButton";
            this.pageSizeSplitButton.ButtonClick += new System.EventHandler(this.OnTreeRefresh);
            // 
            // pageSize10Menu
            // 
            this.pageSize10Menu.Text = "New note";
            this.pageSize10Menu.Name = "pageSize10Menu";
            this.pageSize10Menu.Click += new System.EventHandler(this.HandleAddNode);
            // 
            // pageSize50Menu
            // 
            this.pageSize50Menu.Text = "New root note";
            this.pageSize50Menu.Name = "pageSize50Menu";
            this.pageSize50Menu.Click += new System.EventHandler(this.OnExpandClick);
            // 
            // boldButton
            // 
            this.boldButton.Text = "Expand";
            this.boldButton.Name = "boldButton";
            this.boldButton.Click += new System.EventHandler(this.ExpandAllNodes);
            // 
            // italicButton
            // 
            this.italicButton.Text = "Collapse";
            this.italicButton.Name = "italicButton";
            this.italicButton.Click += new System.EventHandler(this.CollapseAllNodes);
            // 
            // exportSplitButton
            // 
            this.exportSplitButton.Text = "Recycle bin";
            this.exportSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportPdfMenu});
            this.exportSplitButton.Name = "exportSplitButton";
            this.exportSplitButton.ButtonClick += new System.EventHandler(this.DeleteNotes);
            // 
            // exportPdfMenu
            // 
            this.exportPdfMenu.Text = "Empty";
            this.exportPdfMenu.Name = "exportPdfMenu";
            this.exportPdfMenu.Click += new System.EventHandler(this.ClearAllNotes);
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
            this.folderTree.DragEnter += new System.Windows.Forms.DragEventHandler(this.HandleDragEnter2);
            this.folderTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.HandleNodeDrop);
            // 
            // nodeContextMenu
            // 
            this.nodeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayShowMenu,
            this.historyDeleteMenu,
            this.historyClearMenu,
            this.toolsMenu,
            this.trayExitMenu,
            this.trayHideMenu,
            this.windowMenu,
            this.recentClearMenu});
            this.nodeContextMenu.Name = "nodeContextMenu";
            // 
            // trayShowMenu
            // 
            this.trayShowMenu.Text = "New child note";
            this.trayShowMenu.Name = "trayShowMenu";
            this.trayShowMenu.Click += new System.EventHandler(this.HandleAddNode);
            // 
            // historyDeleteMenu
            // 
            this.historyDeleteMenu.Text = "New sibling note";
            this.historyDeleteMenu.Name = "historyDeleteMenu";
            this.historyDeleteMenu.Click += new System.EventHandler(this.AddNodeClick);
            // 
            // historyClearMenu
            // 
            this.historyClearMenu.Text = "New sibling note and edit";
            this.historyClearMenu.Name = "historyClearMenu";
            this.historyClearMenu.Click += new System.EventHandler(this.HandleOpenRequest);
            // 
            // toolsMenu
            // 
            this.toolsMenu.Text = "New root note";
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Click += new System.EventHandler(this.HandleCreateRootNode);
            // 
            // trayExitMenu
            // 
            this.trayExitMenu.Text = "Rename";
            this.trayExitMenu.Name = "trayExitMenu";
            this.trayExitMenu.Click += new System.EventHandler(this.HandleRenameNode);
            // 
            // trayHideMenu
            // 
            this.trayHideMenu.Text = "Delete";
            this.trayHideMenu.Name = "trayHideMenu";
            this.trayHideMenu.Click += new System.EventHandler(this.HandleDeleteNode);
            // 
            // windowMenu
            // 
            this.windowMenu.Text = "Refresh";
            this.windowMenu.Name = "windowMenu";
            this.windowMenu.Click += new System.EventHandler(this.RefreshNoteTree);
            // 
            // recentClearMenu
            // 
            this.recentClearMenu.Text = "Name";
            this.recentClearMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageMenu,
            this.updateMenu});
            this.recentClearMenu.Name = "recentClearMenu";
            // 
            // languageMenu
            // 
            this.languageMenu.Text = "Current time as name";
            this.languageMenu.Name = "languageMenu";
            this.languageMenu.Click += new System.EventHandler(this.InsertTimestampIntoNode);
            // 
            // updateMenu
            // 
            this.updateMenu.Text = "Clipboard as name";
            this.updateMenu.Name = "updateMenu";
            this.updateMenu.Click += new System.EventHandler(this.PasteClipboardIntoNode);
            // 
            // listContextMenu
            // 
            this.listContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openItemMenu,
            this.copyItemMenu,
            this.moveItemMenu});
            this.listContextMenu.Name = "listContextMenu";
            // 
            // openItemMenu
            // 
            this.openItemMenu.Text = "Refresh";
            this.openItemMenu.Name = "openItemMenu";
            this.openItemMenu.Click += new System.EventHandler(this.LoadNodesFromDatabase);
            // 
            // copyItemMenu
            // 
            this.copyItemMenu.Text = "Close";
            this.copyItemMenu.Name = "copyItemMenu";
            this.copyItemMenu.Click += new System.EventHandler(this.OnTreeDeleteClick);
            // 
            // moveItemMenu
            // 
            this.moveItemMenu.Text = "Empty";
            this.moveItemMenu.Name = "moveItemMenu";
            this.moveItemMenu.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeItemMenu,
            this.renameItemMenu,
            this.viewMenu,
            this.helpMenu});
            this.contextMenu.Name = "contextMenu";
            // 
            // removeItemMenu
            // 
            this.removeItemMenu.Text = "Restore";
            this.removeItemMenu.Name = "removeItemMenu";
            this.removeItemMenu.Click += new System.EventHandler(this.DeleteNodeAndRefresh);
            // 
            // renameItemMenu
            // 
            this.renameItemMenu.Text = "Delete";
            this.renameItemMenu.Name = "renameItemMenu";
            this.renameItemMenu.Click += new System.EventHandler(this.DeleteFolderNode);
            // 
            // viewMenu
            // 
            this.viewMenu.Text = "Refresh";
            this.viewMenu.Name = "viewMenu";
            this.viewMenu.Click += new System.EventHandler(this.ReloadTree);
            // 
            // helpMenu
            // 
            this.helpMenu.Text = "Empty";
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Click += new System.EventHandler(this.OnToolbarRefreshClick);
            // 
            // treeContextMenu
            // 
            this.treeContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortByNameMenu,
            this.sortByDateMenu});
            this.treeContextMenu.Name = "treeContextMenu";
            // 
            // sortByNameMenu
            // 
            this.sortByNameMenu.Text = "Move here";
            this.sortByNameMenu.Name = "sortByNameMenu";
            this.sortByNameMenu.Click += new System.EventHandler(this.MoveNodeHere);
            // 
            // sortByDateMenu
            // 
            this.sortByDateMenu.Text = "Cancel";
            this.sortByDateMenu.Name = "sortByDateMenu";
            // 
            // historyToolStrip
            // 
            this.historyToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historyLabel,
            this.clearHistoryButton});
            this.historyToolStrip.Name = "historyToolStrip";
            // 
            // historyLabel
            // 
            this.historyLabel.Text = "Labels";
            this.historyLabel.Name = "historyLabel";
            this.historyLabel.Click += new System.EventHandler(this.DoNothing);
            // 
            // clearHistoryButton
            // 
            this.clearHistoryButton.Text = "Close";
            this.clearHistoryButton.Name = "clearHistoryButton";
            this.clearHistoryButton.Click += new System.EventHandler(this.CollapsePanels);
            // 
            // documentList
            // 
            this.documentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.resultNameColumn});
            this.documentList.View = System.Windows.Forms.View.Details;
            this.documentList.Name = "documentList";
            // 
            // resultNameColumn
            // 
            this.resultNameColumn.Text = "Name";
            this.resultNameColumn.Name = "resultNameColumn";
            // 
            // listPanel
            // 
            this.listPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listPanel.Controls.Add(this.fileList);
            this.listPanel.Controls.Add(this.mainToolStrip);
            this.listPanel.Name = "listPanel";
            this.listPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnSearchPanelPaint);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.countLabel,
            this.exportButton});
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnToolStripItemClicked);
            // 
            // countLabel
            // 
            this.countLabel.Name = "countLabel";
            // 
            // exportButton
            // 
            this.exportButton.Text = "Close";
            this.exportButton.Name = "exportButton";
            this.exportButton.Click += new System.EventHandler(this.HideResultPanel);
            // 
            // fileList
            // 
            this.fileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleColumn,
            this.urlColumn,
            this.dateColumn,
            this.tagColumn,
            this.sizeColumn,
            this.statusColumn});
            this.fileList.FullRowSelect = true;
            this.fileList.View = System.Windows.Forms.View.Details;
            this.fileList.Name = "fileList";
            this.fileList.SelectedIndexChanged += new System.EventHandler(this.SelectTreeNodeForItem);
            // 
            // titleColumn
            // 
            this.titleColumn.Text = "Name";
            this.titleColumn.Name = "titleColumn";
            // 
            // urlColumn
            // 
            this.urlColumn.Text = "Author";
            this.urlColumn.Name = "urlColumn";
            // 
            // dateColumn
            // 
            this.dateColumn.Text = "Date";
            this.dateColumn.Name = "dateColumn";
            // 
            // tagColumn
            // 
            this.tagColumn.Text = "Added";
            this.tagColumn.Name = "tagColumn";
            // 
            // sizeColumn
            // 
            this.sizeColumn.Text = "Type";
            this.sizeColumn.Name = "sizeColumn";
            // 
            // statusColumn
            // 
            this.statusColumn.Text = "Source";
            this.statusColumn.Name = "statusColumn";
            // 
            // contentTabs
            // 
            this.contentTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTabs.Size = new System.Drawing.Size(536, 360);
            this.contentTabs.Controls.Add(this.detailsTab);
            this.contentTabs.Controls.Add(this.countTab);
            this.contentTabs.Name = "contentTabs";
            // 
            // detailsTab
            // 
            this.detailsTab.Text = "Note";
            this.detailsTab.Controls.Add(this.editorSplitter);
            this.detailsTab.Name = "detailsTab";
            // 
            // countTab
            // 
            this.countTab.Text = "Files";
            this.countTab.Controls.Add(this.mainSplitter2);
            this.countTab.Controls.Add(this.statusToolStrip);
            this.countTab.Name = "countTab";
            // 
            // editorSplitter
            // 
            this.editorSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.editorSplitter.Size = new System.Drawing.Size(528, 334);
            this.editorSplitter.SplitterDistance = 240;
            this.editorSplitter.Panel1.Controls.Add(this.editorPanel2);
            this.editorSplitter.Panel1.Controls.Add(this.browserPanel);
            this.editorSplitter.Panel2.Controls.Add(this.editorPanel);
            this.editorSplitter.Name = "editorSplitter";
            // 
            // editorPanel2
            // 
            this.editorPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel2.Controls.Add(this.noteEditor);
            this.editorPanel2.Controls.Add(this.browserToolStrip);
            this.editorPanel2.Name = "editorPanel2";
            // 
            // browserToolStrip
            // 
            this.browserToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addressComboBox,
            this.fontSizeBox,
            this.boldButton2,
            this.italicButton2,
            this.underlineButton,
            this.saveButton,
            this.previousPageButton,
            this.nextPageButton,
            this.bookmarksSplitButton});
            this.browserToolStrip.Name = "browserToolStrip";
            // 
            // addressComboBox
            // 
            this.addressComboBox.Name = "addressComboBox";
            this.addressComboBox.SelectedIndexChanged += new System.EventHandler(this.ApplyFontFamily);
            // 
            // fontSizeBox
            // 
            this.fontSizeBox.Items.AddRange(new object[] {
            "8", "9", "10", "12", "14", "16", "20", "24", "36", "48", "72"});
            this.fontSizeBox.Name = "fontSizeBox";
            this.fontSizeBox.SelectedIndexChanged += new System.EventHandler(this.ApplyFontSize);
            // 
            // boldButton2
            // 
            this.boldButton2.Text = "B";
            this.boldButton2.Name = "boldButton2";
            this.boldButton2.Click += new System.EventHandler(this.ToggleBold);
            // 
            // italicButton2
            // 
            this.italicButton2.Text = "I";
            this.italicButton2.Name = "italicButton2";
            this.italicButton2.Click += new System.EventHandler(this.ToggleItalic);
            // 
            // underlineButton
            // 
            this.underlineButton.Text = "U";
            this.underlineButton.Name = "underlineButton";
            this.underlineButton.Click += new System.EventHandler(this.ToggleUnderline);
            // 
            // saveButton
            // 
            this.saveButton.Text = "Left";
            this.saveButton.Name = "saveButton";
            this.saveButton.Click += new System.EventHandler(this.OnAlignLeftClick);
            // 
            // previousPageButton
            // 
            this.previousPageButton.Text = "Undo";
            this.previousPageButton.Name = "previousPageButton";
            this.previousPageButton.Click += new System.EventHandler(this.OnUndoClick);
            // 
            // nextPageButton
            // 
            this.nextPageButton.Text = "Redo";
            this.nextPageButton.Name = "nextPageButton";
            this.nextPageButton.Click += new System.EventHandler(this.OnRedoClick);
            // 
            // bookmarksSplitButton
            // 
            this.bookmarksSplitButton.Text = "Export";
            this.bookmarksSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bookmarkAddMenu,
            this.bookmarkRemoveMenu});
            this.bookmarksSplitButton.Name = "bookmarksSplitButton";
            this.bookmarksSplitButton.ButtonClick += new System.EventHandler(this.ExportMenuClick);
            // 
            // bookmarkAddMenu
            // 
            this.bookmarkAddMenu.Text = StringDecoder.DecodeString("Wźɵ");
            this.bookmarkAddMenu.Name = "bookmarkAddMenu";
            this.bookmarkAddMenu.Click += new System.EventHandler(this.ExportNote);
            // 
            // bookmarkRemoveMenu
            // 
            this.bookmarkRemoveMenu.Text = StringDecoder.DecodeString("QŶɧ");
            this.bookmarkRemoveMenu.Name = "bookmarkRemoveMenu";
            this.bookmarkRemoveMenu.Click += new System.EventHandler(this.ExportNote);
            // 
            // noteEditor
            // 
            this.noteEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteEditor.ContextMenuStrip = this.tabContextMenu;
            this.noteEditor.Name = "noteEditor";
            this.noteEditor.ModifiedChanged += new System.EventHandler(this.OnEditorModified);
            this.noteEditor.TextChanged += new System.EventHandler(this.DoNothing);
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyMenuItem,
            this.cutMenuItem,
            this.pasteMenuItem,
            this.tabDuplicateMenu,
            this.tabPinMenu,
            this.deleteMenuItem});
            this.tabContextMenu.Name = "tabContextMenu";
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
            // tabDuplicateMenu
            // 
            this.tabDuplicateMenu.Text = "Select all";
            this.tabDuplicateMenu.Name = "tabDuplicateMenu";
            this.tabDuplicateMenu.Click += new System.EventHandler(this.SelectAllText);
            // 
            // tabPinMenu
            // 
            this.tabPinMenu.Text = "Copy all";
            this.tabPinMenu.Name = "tabPinMenu";
            this.tabPinMenu.Click += new System.EventHandler(this.CopyAllText);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Text = "Selection as name";
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Click += new System.EventHandler(this.ApplySelectedTextToNode);
            // 
            // browserPanel
            // 
            this.browserPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserPanel.Visible = false;
            this.browserPanel.Controls.Add(this.previewBrowser);
            this.browserPanel.Controls.Add(this.plainTextBox);
            this.browserPanel.Controls.Add(this.syncToolStrip);
            this.browserPanel.Name = "browserPanel";
            // 
            // syncToolStrip
            // 
            this.syncToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.htmlViewButton,
            this.undoButton});
            this.syncToolStrip.Name = "syncToolStrip";
            this.syncToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnToolStripItemClicked2);
            // 
            // htmlViewButton
            // 
            this.htmlViewButton.Text = "HTML";
            this.htmlViewButton.Name = "htmlViewButton";
            this.htmlViewButton.Click += new System.EventHandler(this.ToggleHtmlView);
            // 
            // undoButton
            // 
            this.undoButton.Text = "Back";
            this.undoButton.Name = "undoButton";
            this.undoButton.Click += new System.EventHandler(this.NavigateBack);
            // 
            // previewBrowser
            // 
            this.previewBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewBrowser.Name = "previewBrowser";
            // 
            // plainTextBox
            // 
            this.plainTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plainTextBox.Multiline = true;
            this.plainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.plainTextBox.Visible = false;
            this.plainTextBox.Name = "plainTextBox";
            // 
            // editorPanel
            // 
            this.editorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorPanel.AutoScroll = true;
            this.editorPanel.Controls.Add(this.nameLabel);
            this.editorPanel.Controls.Add(this.bodyBox);
            this.editorPanel.Controls.Add(this.dateLabel);
            this.editorPanel.Controls.Add(this.createdBox);
            this.editorPanel.Controls.Add(this.datePicker);
            this.editorPanel.Controls.Add(this.urlLabel);
            this.editorPanel.Controls.Add(this.keyBox);
            this.editorPanel.Controls.Add(this.applyButton);
            this.editorPanel.Controls.Add(this.tagLabel);
            this.editorPanel.Controls.Add(this.authorBox);
            this.editorPanel.Controls.Add(this.filterLabel);
            this.editorPanel.Controls.Add(this.categoryBox);
            this.editorPanel.Controls.Add(this.sortLabel);
            this.editorPanel.Controls.Add(this.extraBox);
            this.editorPanel.Controls.Add(this.nameTextBox);
            this.editorPanel.Controls.Add(this.statusLabel);
            this.editorPanel.Controls.Add(this.emptyStateLabel);
            this.editorPanel.Controls.Add(this.versionLabel);
            this.editorPanel.Name = "editorPanel";
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(8, 11);
            this.nameLabel.AutoSize = true;
            this.nameLabel.Text = "Added";
            this.nameLabel.Name = "nameLabel";
            // 
            // bodyBox
            // 
            this.bodyBox.Location = new System.Drawing.Point(72, 8);
            this.bodyBox.Size = new System.Drawing.Size(150, 21);
            this.bodyBox.ReadOnly = true;
            this.bodyBox.Name = "bodyBox";
            // 
            // dateLabel
            // 
            this.dateLabel.Location = new System.Drawing.Point(8, 37);
            this.dateLabel.AutoSize = true;
            this.dateLabel.Text = "Date";
            this.dateLabel.Name = "dateLabel";
            // 
            // createdBox
            // 
            this.createdBox.Location = new System.Drawing.Point(72, 34);
            this.createdBox.Size = new System.Drawing.Size(150, 21);
            this.createdBox.Name = "createdBox";
            // 
            // datePicker
            // 
            this.datePicker.Location = new System.Drawing.Point(72, 60);
            this.datePicker.Size = new System.Drawing.Size(150, 21);
            this.datePicker.Name = "datePicker";
            this.datePicker.ValueChanged += new System.EventHandler(this.UpdateDueDateText);
            // 
            // urlLabel
            // 
            this.urlLabel.Location = new System.Drawing.Point(8, 89);
            this.urlLabel.AutoSize = true;
            this.urlLabel.Text = "Source";
            this.urlLabel.Name = "urlLabel";
            // 
            // keyBox
            // 
            this.keyBox.Location = new System.Drawing.Point(72, 86);
            this.keyBox.Size = new System.Drawing.Size(150, 21);
            this.keyBox.Name = "keyBox";
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(226, 86);
            this.applyButton.Size = new System.Drawing.Size(40, 21);
            this.applyButton.Text = "Go";
            this.applyButton.Name = "applyButton";
            this.applyButton.Click += new System.EventHandler(this.OpenLink);
            // 
            // tagLabel
            // 
            this.tagLabel.Location = new System.Drawing.Point(8, 115);
            this.tagLabel.AutoSize = true;
            this.tagLabel.Text = "Author";
            this.tagLabel.Name = "tagLabel";
            // 
            // authorBox
            // 
            this.authorBox.Location = new System.Drawing.Point(72, 112);
            this.authorBox.Size = new System.Drawing.Size(150, 21);
            this.authorBox.Name = "authorBox";
            // 
            // filterLabel
            // 
            this.filterLabel.Location = new System.Drawing.Point(8, 141);
            this.filterLabel.AutoSize = true;
            this.filterLabel.Text = "Type";
            this.filterLabel.Name = "filterLabel";
            // 
            // categoryBox
            // 
            this.categoryBox.Location = new System.Drawing.Point(72, 138);
            this.categoryBox.Size = new System.Drawing.Size(150, 21);
            this.categoryBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoryBox.Items.AddRange(new object[] {
            StringDecoder.DecodeString("寏撅攭"),
            StringDecoder.DecodeString("斅昭"),
            StringDecoder.DecodeString("Lŷɯͭ")});
            this.categoryBox.Name = "categoryBox";
            this.categoryBox.SelectedIndexChanged += new System.EventHandler(this.ShowSelectedPanel);
            // 
            // sortLabel
            // 
            this.sortLabel.Location = new System.Drawing.Point(8, 167);
            this.sortLabel.AutoSize = true;
            this.sortLabel.Text = "Keywords";
            this.sortLabel.Name = "sortLabel";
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
            // emptyStateLabel
            // 
            this.emptyStateLabel.Location = new System.Drawing.Point(80, 276);
            this.emptyStateLabel.AutoSize = true;
            this.emptyStateLabel.Name = "emptyStateLabel";
            this.emptyStateLabel.Click += new System.EventHandler(this.OnBlankClick1);
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(152, 276);
            this.versionLabel.AutoSize = true;
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Click += new System.EventHandler(this.OnBlankClick2);
            // 
            // mainSplitter2
            // 
            this.mainSplitter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter2.Size = new System.Drawing.Size(600, 400);
            this.mainSplitter2.SplitterDistance = 400;
            this.mainSplitter2.Panel1.Controls.Add(this.fileList2);
            this.mainSplitter2.Panel2.Controls.Add(this.previewPanel);
            this.mainSplitter2.Name = "mainSplitter2";
            this.mainSplitter2.DoubleClick += new System.EventHandler(this.OnListItemChanged);
            // 
            // statusToolStrip
            // 
            this.statusToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newButton,
            this.openButton,
            this.homeButton,
            this.goButton,
            this.centerButton,
            this.rotateButton,
            this.printButton,
            this.previewButton,
            this.settingsButton,
            this.profileDropDownButton,
            this.zoomInButton,
            this.zoomOutButton,
            this.fitButton,
            this.helpButton,
            this.aboutButton,
            this.pageRefreshButton});
            this.statusToolStrip.Name = "statusToolStrip";
            // 
            // zoomInButton
            // 
            this.zoomInButton.Text = "Open";
            this.zoomInButton.Name = "zoomInButton";
            this.zoomInButton.Click += new System.EventHandler(this.OnOpenClick);
            // 
            // zoomOutButton
            // 
            this.zoomOutButton.Text = "Import";
            this.zoomOutButton.Name = "zoomOutButton";
            this.zoomOutButton.Click += new System.EventHandler(this.OnImportClick);
            // 
            // fitButton
            // 
            this.fitButton.Text = "Delete";
            this.fitButton.Name = "fitButton";
            this.fitButton.Click += new System.EventHandler(this.OnDeleteFilesClick);
            // 
            // helpButton
            // 
            this.helpButton.Text = "Export";
            this.helpButton.Name = "helpButton";
            this.helpButton.Click += new System.EventHandler(this.OnExportClick);
            // 
            // aboutButton
            // 
            this.aboutButton.Text = "Note";
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Click += new System.EventHandler(this.OnRenameClick);
            // 
            // pageRefreshButton
            // 
            this.pageRefreshButton.Text = "Open";
            this.pageRefreshButton.Name = "pageRefreshButton";
            this.pageRefreshButton.Click += new System.EventHandler(this.OnOpenItemClick);
            // 
            // newButton
            // 
            this.newButton.Text = "Import";
            this.newButton.Name = "newButton";
            this.newButton.Click += new System.EventHandler(this.ImportFiles);
            // 
            // openButton
            // 
            this.openButton.Text = "Open";
            this.openButton.Name = "openButton";
            this.openButton.Click += new System.EventHandler(this.OpenSelectedFile);
            // 
            // homeButton
            // 
            this.homeButton.Text = "Delete";
            this.homeButton.Name = "homeButton";
            this.homeButton.Click += new System.EventHandler(this.DeleteSelectedFiles);
            // 
            // goButton
            // 
            this.goButton.Text = "Export";
            this.goButton.Name = "goButton";
            this.goButton.Click += new System.EventHandler(this.ExportSelectedFile);
            // 
            // centerButton
            // 
            this.centerButton.Text = "Note";
            this.centerButton.Name = "centerButton";
            this.centerButton.Click += new System.EventHandler(this.RenameSelectedFile);
            // 
            // rotateButton
            // 
            this.rotateButton.Text = "Split";
            this.rotateButton.Name = "rotateButton";
            this.rotateButton.Click += new System.EventHandler(this.ToggleSplitOrientation);
            // 
            // printButton
            // 
            this.printButton.Text = "Preview";
            this.printButton.Name = "printButton";
            this.printButton.Click += new System.EventHandler(this.OnPreviewClick);
            // 
            // previewButton
            // 
            this.previewButton.Text = "Refresh";
            this.previewButton.Name = "previewButton";
            this.previewButton.Click += new System.EventHandler(this.OnReloadClick);
            // 
            // settingsButton
            // 
            this.settingsButton.Text = "Rename";
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Click += new System.EventHandler(this.BeginKeyEdit);
            // 
            // profileDropDownButton
            // 
            this.profileDropDownButton.Text = "Double click";
            this.profileDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileLoginMenu,
            this.largeIconsItem});
            this.profileDropDownButton.Name = "profileDropDownButton";
            // 
            // profileLoginMenu
            // 
            this.profileLoginMenu.Text = "Open";
            this.profileLoginMenu.Checked = true;
            this.profileLoginMenu.Name = "profileLoginMenu";
            this.profileLoginMenu.Click += new System.EventHandler(this.SelectSmallIcons);
            // 
            // largeIconsItem
            // 
            this.largeIconsItem.Text = "Preview";
            this.largeIconsItem.Name = "largeIconsItem";
            this.largeIconsItem.Click += new System.EventHandler(this.SelectLargeIcons);
            // 
            // fileList2
            // 
            this.fileList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileList2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.secondaryNameColumn,
            this.secondaryTypeColumn,
            this.secondarySizeColumn,
            this.treeNameColumn,
            this.treeCountColumn,
            this.secondaryDateColumn});
            this.fileList2.ContextMenuStrip = this.secondaryContextMenu;
            this.fileList2.FullRowSelect = true;
            this.fileList2.LargeImageList = this.iconList;
            this.fileList2.SmallImageList = this.iconList;
            this.fileList2.View = System.Windows.Forms.View.Details;
            this.fileList2.Name = "fileList2";
            this.fileList2.SelectedIndexChanged += new System.EventHandler(this.PreviewSelectedImage);
            this.fileList2.SelectedIndexChanged += new System.EventHandler(this.OnFileListChanged);
            this.fileList2.DoubleClick += new System.EventHandler(this.ToggleSmallIcons);
            this.fileList2.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.FinishKeyEdit);
            // 
            // secondaryNameColumn
            // 
            this.secondaryNameColumn.Text = "Name";
            this.secondaryNameColumn.Name = "secondaryNameColumn";
            // 
            // secondaryTypeColumn
            // 
            this.secondaryTypeColumn.Text = "Type";
            this.secondaryTypeColumn.Name = "secondaryTypeColumn";
            // 
            // secondarySizeColumn
            // 
            this.secondarySizeColumn.Text = "Size";
            this.secondarySizeColumn.Name = "secondarySizeColumn";
            // 
            // treeNameColumn
            // 
            this.treeNameColumn.Text = "Zipped";
            this.treeNameColumn.Name = "treeNameColumn";
            // 
            // treeCountColumn
            // 
            this.treeCountColumn.Text = "Saved";
            this.treeCountColumn.Name = "treeCountColumn";
            // 
            // secondaryDateColumn
            // 
            this.secondaryDateColumn.Text = "Note";
            this.secondaryDateColumn.Name = "secondaryDateColumn";
            // 
            // secondaryContextMenu
            // 
            this.secondaryContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.footerInfoMenu,
            this.secondaryCutMenu,
            this.secondaryPasteMenu,
            this.secondaryDeleteMenu,
            this.secondaryPropertiesMenu,
            this.editMenu,
            this.sortMenu,
            this.fileMenu,
            this.recentOpenMenu,
            this.exportHtmlMenu});
            this.secondaryContextMenu.Name = "secondaryContextMenu";
            // 
            // footerInfoMenu
            // 
            this.footerInfoMenu.Text = "Open";
            this.footerInfoMenu.Name = "footerInfoMenu";
            this.footerInfoMenu.Click += new System.EventHandler(this.OnViewChanged);
            // 
            // secondaryCutMenu
            // 
            this.secondaryCutMenu.Text = "Import";
            this.secondaryCutMenu.Name = "secondaryCutMenu";
            this.secondaryCutMenu.Click += new System.EventHandler(this.OnSortChanged);
            // 
            // secondaryPasteMenu
            // 
            this.secondaryPasteMenu.Text = "Delete";
            this.secondaryPasteMenu.Name = "secondaryPasteMenu";
            this.secondaryPasteMenu.Click += new System.EventHandler(this.OnGroupChanged);
            // 
            // secondaryDeleteMenu
            // 
            this.secondaryDeleteMenu.Text = "Export";
            this.secondaryDeleteMenu.Name = "secondaryDeleteMenu";
            this.secondaryDeleteMenu.Click += new System.EventHandler(this.OnFilterChanged);
            // 
            // secondaryPropertiesMenu
            // 
            this.secondaryPropertiesMenu.Text = "Note";
            this.secondaryPropertiesMenu.Name = "secondaryPropertiesMenu";
            this.secondaryPropertiesMenu.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // editMenu
            // 
            this.editMenu.Text = "Preview";
            this.editMenu.Name = "editMenu";
            this.editMenu.Click += new System.EventHandler(this.OnListLayoutChanged);
            // 
            // sortMenu
            // 
            this.sortMenu.Text = "Refresh";
            this.sortMenu.Name = "sortMenu";
            this.sortMenu.Click += new System.EventHandler(this.OnReloadRequested);
            // 
            // fileMenu
            // 
            this.fileMenu.Text = "Rename";
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Click += new System.EventHandler(this.OnExportRequested);
            // 
            // recentOpenMenu
            // 
            this.recentOpenMenu.Text = "File name as note name";
            this.recentOpenMenu.Name = "recentOpenMenu";
            this.recentOpenMenu.Click += new System.EventHandler(this.ApplyFileNameToNode);
            // 
            // exportHtmlMenu
            // 
            this.exportHtmlMenu.Text = "View";
            this.exportHtmlMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportXmlMenu,
            this.exportTextMenu,
            this.detailsMenuItem});
            this.exportHtmlMenu.Name = "exportHtmlMenu";
            // 
            // exportXmlMenu
            // 
            this.exportXmlMenu.Text = "Large icons";
            this.exportXmlMenu.Name = "exportXmlMenu";
            this.exportXmlMenu.Click += new System.EventHandler(this.SetLargeIconView);
            // 
            // exportTextMenu
            // 
            this.exportTextMenu.Text = "Small icons";
            this.exportTextMenu.Name = "exportTextMenu";
            this.exportTextMenu.Click += new System.EventHandler(this.SetSmallIconView);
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
            this.previewImage.Click += new System.EventHandler(this.OnBlankEvent);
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
            this.Controls.Add(this.tabToolStrip);
            this.Name = "Csys01_MarkUp";
            this.Text = "Notes";
            this.editorSplitter.Panel2.SizeChanged += new System.EventHandler(this.OnSplitterMoved);
            this.Activated += new System.EventHandler(this.OnFormActivated);
            this.Resize += new System.EventHandler(this.OnFormResized);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfirmFormClosing);
            this.tabToolStrip.ResumeLayout(false);
            this.tabToolStrip.PerformLayout();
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
            this.listContextMenu.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            this.treeContextMenu.ResumeLayout(false);
            this.historyToolStrip.ResumeLayout(false);
            this.historyToolStrip.PerformLayout();
            this.listPanel.ResumeLayout(false);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.contentTabs.ResumeLayout(false);
            this.detailsTab.ResumeLayout(false);
            this.countTab.ResumeLayout(false);
            this.editorSplitter.Panel1.ResumeLayout(false);
            this.editorSplitter.Panel2.ResumeLayout(false);
            this.editorSplitter.ResumeLayout(false);
            this.editorPanel2.ResumeLayout(false);
            this.browserToolStrip.ResumeLayout(false);
            this.browserToolStrip.PerformLayout();
            this.tabContextMenu.ResumeLayout(false);
            this.browserPanel.ResumeLayout(false);
            this.syncToolStrip.ResumeLayout(false);
            this.syncToolStrip.PerformLayout();
            this.editorPanel.ResumeLayout(false);
            this.mainSplitter2.Panel1.ResumeLayout(false);
            this.mainSplitter2.Panel2.ResumeLayout(false);
            this.mainSplitter2.ResumeLayout(false);
            this.statusToolStrip.ResumeLayout(false);
            this.statusToolStrip.PerformLayout();
            this.secondaryContextMenu.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
