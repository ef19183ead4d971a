using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace App
{
    public partial class MainForm2 : Form
    {
        private ToolStripMenuItem fileMenu;
        private ToolStripButton newButton;
        private ToolStripButton openButton;
        private ToolStripButton saveButton;
        private Label statusLabel;
        private ToolStripLabel countLabel;
        private ToolStripButton deleteButton;
        private ToolStripButton refreshButton;
        private ToolStripComboBox searchComboBox;
        private ToolStripButton exportButton;
        private ToolStripButton importButton;
        private ToolStrip mainToolStrip;
        private Panel listPanel;
        private ColumnHeader titleColumn;
        private ColumnHeader urlColumn;
        private ColumnHeader dateColumn;
        private ColumnHeader tagColumn;
        private ColumnHeader sizeColumn;
        /// <summary>
        /// The ListView fields here (fileList, fileList2, documentList) keep separate column sets,
        /// so column changes in one do not carry over to the others.
        /// </summary>
        private ListView fileList;
        private SplitContainer mainSplitter;
        private SplitContainer detailSplitter;
        private ToolStripMenuItem editMenu;
        private Panel previewPanel;
        private PictureBox previewImage;
        private TextBox nameTextBox;
        private ToolStripButton boldButton;
        private ToolStripButton italicButton;
        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem helpMenu;
        private ContextMenuStrip listContextMenu;
        private ToolStripMenuItem openItemMenu;
        private ToolStripMenuItem copyItemMenu;
        private ToolStripMenuItem moveItemMenu;
        private ToolStripMenuItem renameItemMenu;
        private ToolStripMenuItem removeItemMenu;
        private ContextMenuStrip contextMenu;
        private ImageList iconList;
        private ContextMenuStrip nodeContextMenu;
        private ToolStripMenuItem trayShowMenu;
        private ToolStripMenuItem trayHideMenu;
        private ToolStripMenuItem trayExitMenu;
        /// <summary>
        /// The tray icon stays visible in the notification area until it is disposed or hidden, so
        /// it must be released when the form closes or a stale icon may remain.
        /// </summary>
        private NotifyIcon trayIcon;
        private TreeView folderTree;
        private TabControl contentTabs;
        private TabPage detailsTab;
        private TabPage countTab;
        private ToolStrip tabToolStrip;
        private HelpProvider helpLookup;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem windowMenu;
        private SplitContainer editorSplitter;
        private Panel editorPanel;
        private TextBox bodyBox;
        private Label nameLabel;
        private TextBox createdBox;
        private DateTimePicker datePicker;
        private Label urlLabel;
        private Label dateLabel;
        private TextBox keyBox;
        private Label tagLabel;
        private TextBox authorBox;
        private ToolTip balloonTip;
        private ToolStripButton pinButton;
        private ContextMenuStrip tabContextMenu;
        private ToolStripMenuItem tabCloseMenu;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem tabDuplicateMenu;
        private ToolStripMenuItem tabPinMenu;
        private ToolStripMenuItem pasteMenuItem;
        private Button applyButton;
        private Label filterLabel;
        private ComboBox categoryBox;
        private Label sortLabel;
        private TextBox extraBox;
        private TabPage listTab;
        private ListView fileList2;
        private SplitContainer mainSplitter2;
        private ColumnHeader secondaryNameColumn;
        private ColumnHeader secondarySizeColumn;
        private ColumnHeader secondaryTypeColumn;
        private ColumnHeader secondaryDateColumn;
        private Panel secondaryPanel;
        private ContextMenuStrip secondaryContextMenu;
        private ToolStripMenuItem secondaryCutMenu;
        private ToolStripMenuItem secondaryPasteMenu;
        private ToolStripMenuItem secondaryDeleteMenu;
        private ToolStripMenuItem secondaryPropertiesMenu;
        private Panel footerPanel;
        private ToolStripMenuItem footerInfoMenu;
        private ToolStrip noteToolStrip;
        private RichTextBox noteEditor;
        private Panel editorPanel2;
        private ToolStrip browserToolStrip;
        private ToolStripComboBox addressComboBox;
        private ToolStripComboBox fontSizeBox;
        private ToolStripButton boldButton2;
        private ToolStripButton italicButton2;
        private ToolStripButton underlineButton;
        private ToolStripButton centerButton;
        private ToolStripButton homeButton;
        private ToolStripButton goButton;
        private ToolStripSplitButton bookmarksSplitButton;
        private ToolStripMenuItem bookmarkAddMenu;
        private ToolStripMenuItem bookmarkRemoveMenu;
        private Panel browserPanel;
        /// <summary>
        /// WebBrowser hosts a native control; it is a child control, so base.Dispose releases it
        /// with the form.
        /// </summary>
        private WebBrowser previewBrowser;
        private TextBox plainTextBox;
        private ToolStrip syncToolStrip;
        private ToolStripButton htmlViewButton;
        private ToolStripSplitButton exportSplitButton;
        private ToolStripMenuItem exportPdfMenu;
        private ToolStripMenuItem exportHtmlMenu;
        private ToolStripMenuItem detailsMenuItem;
        private ToolStripMenuItem exportXmlMenu;
        private ToolStripMenuItem exportTextMenu;
        private ColumnHeader treeNameColumn;
        private ColumnHeader treeCountColumn;
        private ToolStripMenuItem sortMenu;
        private ToolStripButton saveButton2;
        private ToolStripButton previousPageButton;
        private ToolStripButton nextPageButton;
        private ToolStripButton lastPageButton;
        private ToolStripSplitButton pageSizeSplitButton;
        private ToolStripMenuItem pageSize10Menu;
        private ToolStripMenuItem pageSize50Menu;
        private ToolStripButton pageRefreshButton;
        private ColumnHeader statusColumn;
        private ToolStripSplitButton sortSplitButton;
        private ToolStripMenuItem sortAscendingMenu;
        private ContextMenuStrip treeContextMenu;
        private ToolStripMenuItem sortByNameMenu;
        private ToolStripMenuItem sortByDateMenu;
        private SplitContainer innerSplitter;
        private ListView documentList;
        private ColumnHeader resultNameColumn;
        private ToolStripButton undoButton;
        private ToolStrip historyToolStrip;
        private ToolStripButton redoButton;
        private ToolStripButton clearHistoryButton;
        private ToolStripLabel historyLabel;
        private ToolStripMenuItem historyMenu;
        private ContextMenuStrip historyContextMenu;
        private ToolStripMenuItem historyOpenMenu;
        private ToolStripMenuItem historyCopyMenu;
        private ToolStripMenuItem historyDeleteMenu;
        private ToolStripMenuItem historyClearMenu;
        private Label emptyStateLabel;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem recentOpenMenu;
        private ToolStripMenuItem recentClearMenu;
        private ToolStripMenuItem languageMenu;
        private ToolStripMenuItem themeMenu;
        private ToolStripMenuItem fontMenu;
        private ToolStripMenuItem accountMenu;
        private Label versionLabel;
        private ToolStripMenuItem updateMenu;
        private ToolStrip statusToolStrip;
        private ToolStripButton zoomInButton;
        private ToolStripButton zoomOutButton;
        private ToolStripButton fitButton;
        private ToolStripButton rotateButton;
        private ToolStripButton printButton;
        private ToolStripButton previewButton;
        private ToolStripButton settingsButton;
        private ToolStripButton helpButton;
        private ToolStripButton aboutButton;
        private ToolStripDropDownButton profileDropDownButton;
        private ToolStripMenuItem profileLoginMenu;
        private ToolStripMenuItem largeIconsItem;
        private ToolStripButton editButton;
        /// <summary>
        /// Held as plain object, so any reader must cast it and handle null before the first
        /// assignment.
        /// </summary>
        private object cachedState;
        /// <summary>
        /// Field of the form, so its contents live as long as the form does and are not released by
        /// the Dispose shown here; only components is disposed explicitly.
        /// </summary>
        private DataSet cacheDataSet;
        /// <summary>
        /// The adapter and the command builder below are meant to be used as a pair: an
        /// SQLiteCommandBuilder generates update, insert and delete commands from the adapter's
        /// SelectCommand, which therefore needs to return a primary key or unique column for
        /// updates and deletes to be generated.
        /// </summary>
        private SQLiteDataAdapter noteAdapter;
        /// <summary>
        /// Neither this field nor the adapter is in components, so Dispose above does not close
        /// them.
        /// </summary>
        private SQLiteCommandBuilder commandBuilder;
        /// <summary>
        /// Owns the designer-created components such as the tray icon, tooltip, help provider and
        /// image list; Dispose releases them through this container, so a component added here
        /// without being registered in it is not released with the form.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Standard Form dispose pattern: managed cleanup runs only when disposing is true, meaning
        /// a call from Dispose() rather than from the finalizer, where other managed objects may
        /// already be gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer component needing disposal was ever created, so
            // the check avoids a NullReferenceException on forms without one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always call the base last so the window handle and child controls are released after
            // this form's own resources; skipping it would leak the native handle.
            base.Dispose(disposing);
        }
    }
}
