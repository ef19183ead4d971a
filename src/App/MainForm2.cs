/*
 * Declares the main window's controls, menus, toolbar items and data-access objects as fields of a
 * partial Form, and releases them when the form is disposed. None of the fields has an
 * initializer, so each holds null until something assigns it, and reading one before then throws a
 * NullReferenceException. Dispose is the only method: it disposes the component container first
 * and then lets Form dispose its own controls and window handle.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace App
{
    public partial class MainForm2 : Form
    {
        /// <summary>
        /// The menu items, buttons and labels from here on appear only once they are added to a
        /// menu, tool strip or Controls collection; declaring a field creates no control.
        /// </summary>
        private ToolStripMenuItem fileRenameMenu;
        private ToolStripButton importFileButton;
        private ToolStripButton openFileButton;
        private ToolStripButton alignLeftButton;
        private Label statusLabel;
        private ToolStripLabel resultCountLabel;
        private ToolStripButton toggleInfoButton;
        private ToolStripButton toggleTreeButton;
        private ToolStripComboBox searchComboBox;
        private ToolStripButton closeResultsButton;
        private ToolStripButton aboutButton;
        private ToolStrip resultsToolStrip;
        private Panel resultsPanel;
        /// <summary>
        /// A ColumnHeader shows nothing until it is added to some ListView's Columns collection,
        /// and its Width and Text take effect only there.
        /// </summary>
        private ColumnHeader titleColumn;
        private ColumnHeader authorColumn;
        private ColumnHeader dateColumn;
        private ColumnHeader addedColumn;
        private ColumnHeader typeColumn;
        /// <summary>
        /// The ListView fields here (resultList, fileList, labelList) keep separate column sets,
        /// so column changes in one do not carry over to the others.
        /// </summary>
        private ListView resultList;
        /// <summary>
        /// The split containers nest panels inside each other, so a panel's size comes from its
        /// splitter's SplitterDistance and orientation, not from the panel itself.
        /// </summary>
        private SplitContainer mainSplitter;
        private SplitContainer detailSplitter;
        private ToolStripMenuItem filePreviewMenu;
        private Panel previewPanel;
        private PictureBox previewImage;
        private TextBox nameTextBox;
        private ToolStripButton expandAllButton;
        private ToolStripButton collapseAllButton;
        private ToolStripMenuItem recycledNoteRefreshMenu;
        private ToolStripMenuItem recycledNoteEmptyMenu;
        private ContextMenuStrip recycleBinContextMenu;
        private ToolStripMenuItem recycleBinRefreshMenu;
        private ToolStripMenuItem recycleBinCloseMenu;
        private ToolStripMenuItem recycleBinEmptyMenu;
        private ToolStripMenuItem recycledNoteDeleteMenu;
        private ToolStripMenuItem recycledNoteRestoreMenu;
        private ContextMenuStrip recycledNoteContextMenu;
        private ImageList iconList;
        private ContextMenuStrip nodeContextMenu;
        private ToolStripMenuItem nodeNewChildMenu;
        private ToolStripMenuItem nodeDeleteMenu;
        private ToolStripMenuItem nodeRenameMenu;
        /// <summary>
        /// A NotifyIcon shows in the notification area only while its Visible property is true.
        /// </summary>
        private NotifyIcon trayIcon;
        private TreeView folderTree;
        private TabControl contentTabs;
        private TabPage noteTab;
        private TabPage filesTab;
        private ToolStrip screenToolStrip;
        /// <summary>
        /// A HelpProvider adds help through extender calls such as SetHelpString on each control,
        /// and that text is shown when the user presses F1 on the control.
        /// </summary>
        private HelpProvider helpLookup;
        private ToolStripMenuItem nodeNewRootMenu;
        private ToolStripMenuItem nodeRefreshMenu;
        private SplitContainer editorSplitter;
        private Panel infoPanel;
        private TextBox addedBox;
        private Label addedLabel;
        private TextBox dateBox;
        private DateTimePicker datePicker;
        private Label urlLabel;
        private Label dateLabel;
        private TextBox urlBox;
        private Label authorLabel;
        private TextBox authorBox;
        /// <summary>
        /// A ToolTip attaches text per control through SetToolTip; one instance can serve many
        /// controls.
        /// </summary>
        private ToolTip balloonTip;
        private ToolStripButton closeButton;
        private ContextMenuStrip editorContextMenu;
        private ToolStripMenuItem tabCloseMenu;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripMenuItem copyAllMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private Button openUrlButton;
        private Label typeLabel;
        private ComboBox typeBox;
        private Label keywordsLabel;
        private TextBox extraBox;
        private TabPage listTab;
        private ListView fileList;
        private SplitContainer fileSplitter;
        private ColumnHeader fileNameColumn;
        private ColumnHeader fileSizeColumn;
        private ColumnHeader fileTypeColumn;
        private ColumnHeader fileNoteColumn;
        private Panel secondaryPanel;
        private ContextMenuStrip fileContextMenu;
        private ToolStripMenuItem fileImportMenu;
        private ToolStripMenuItem fileDeleteMenu;
        private ToolStripMenuItem fileExportMenu;
        private ToolStripMenuItem fileNoteMenu;
        private Panel footerPanel;
        private ToolStripMenuItem fileOpenMenu;
        private ToolStrip noteToolStrip;
        private RichTextBox noteEditor;
        private Panel richTextPanel;
        private ToolStrip formatToolStrip;
        private ToolStripComboBox fontNameBox;
        private ToolStripComboBox fontSizeBox;
        private ToolStripButton boldButton;
        private ToolStripButton italicButton;
        private ToolStripButton underlineButton;
        private ToolStripButton fileNoteButton;
        private ToolStripButton deleteFileButton;
        private ToolStripButton exportFileButton;
        private ToolStripSplitButton exportSplitButton;
        private ToolStripMenuItem exportTxtMenu;
        private ToolStripMenuItem exportRtfMenu;
        private Panel htmlPanel;
        /// <summary>
        /// WebBrowser wraps a native browser control, so it holds unmanaged resources that are
        /// freed only when it is disposed.
        /// </summary>
        private WebBrowser previewBrowser;
        private TextBox htmlSourceBox;
        private ToolStrip htmlToolStrip;
        private ToolStripButton htmlViewButton;
        private ToolStripSplitButton recycleBinButton;
        private ToolStripMenuItem emptyRecycleBinMenu;
        private ToolStripMenuItem fileViewMenu;
        private ToolStripMenuItem detailsMenuItem;
        private ToolStripMenuItem largeIconsMenuItem;
        private ToolStripMenuItem smallIconsMenuItem;
        private ColumnHeader zippedSizeColumn;
        private ColumnHeader savedColumn;
        private ToolStripMenuItem fileRefreshMenu;
        private ToolStripButton editButton;
        private ToolStripButton editorUndoButton;
        private ToolStripButton editorRedoButton;
        private ToolStripButton lastPageButton;
        private ToolStripSplitButton newNoteSplitButton;
        private ToolStripMenuItem newNoteMenu;
        private ToolStripMenuItem newRootNoteMenu;
        private ToolStripButton openItemButton;
        private ColumnHeader sourceColumn;
        private ToolStripSplitButton searchButton;
        private ToolStripMenuItem sortAscendingMenu;
        private ContextMenuStrip dropContextMenu;
        private ToolStripMenuItem dropMoveHereMenu;
        private ToolStripMenuItem dropCancelMenu;
        private SplitContainer innerSplitter;
        private ListView labelList;
        private ColumnHeader labelNameColumn;
        private ToolStripButton backButton;
        private ToolStrip labelsToolStrip;
        private ToolStripButton redoButton;
        private ToolStripButton closeLabelsButton;
        private ToolStripLabel labelsLabel;
        private ToolStripMenuItem historyMenu;
        private ContextMenuStrip historyContextMenu;
        private ToolStripMenuItem historyOpenMenu;
        private ToolStripMenuItem historyCopyMenu;
        private ToolStripMenuItem nodeNewSiblingMenu;
        private ToolStripMenuItem nodeNewSiblingAndEditMenu;
        private Label contentLengthLabel;
        private ToolStripMenuItem selectionAsNameMenuItem;
        private ToolStripMenuItem fileNameAsNoteNameMenu;
        private ToolStripMenuItem nodeNameMenu;
        private ToolStripMenuItem nodeTimeAsNameMenu;
        private ToolStripMenuItem themeMenu;
        private ToolStripMenuItem fontMenu;
        private ToolStripMenuItem accountMenu;
        private Label versionLabel;
        private ToolStripMenuItem nodeClipboardAsNameMenu;
        private ToolStrip fileToolStrip;
        private ToolStripButton openButton;
        private ToolStripButton importButton;
        private ToolStripButton deleteFilesButton;
        private ToolStripButton splitOrientationButton;
        private ToolStripButton previewFileButton;
        private ToolStripButton refreshFilesButton;
        private ToolStripButton renameFileButton;
        private ToolStripButton exportButton;
        private ToolStripButton noteButton;
        private ToolStripDropDownButton doubleClickDropDownButton;
        private ToolStripMenuItem doubleClickOpensMenu;
        private ToolStripMenuItem doubleClickPreviewsMenu;
        private ToolStripButton saveButton;
        /// <summary>
        /// Typed as object, so any value fits here; code that reads it must check the runtime type
        /// before casting.
        /// </summary>
        private object dropTree;
        /// <summary>
        /// A DataSet keeps rows in memory, so edits made to its tables reach the database only when
        /// an adapter's Update writes them back.
        /// </summary>
        private DataSet cacheDataSet;
        /// <summary>
        /// The adapter's Fill loads rows into a DataSet table, and its Update sends the inserted,
        /// changed and deleted rows back through its commands.
        /// </summary>
        private SQLiteDataAdapter noteAdapter;
        /// <summary>
        /// A command builder creates the adapter's insert, update and delete commands from its
        /// select command; this works only if that select reads from a single table and returns a
        /// primary key or unique column, otherwise Update throws.
        /// </summary>
        private SQLiteCommandBuilder commandBuilder;
        /// <summary>
        /// Disposing this container disposes each component that was added to it, such as tool
        /// tips, image lists or context menus.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Standard dispose pattern: disposing is true when Dispose() is called directly and false
        /// when the finalizer runs, and in the false case other managed objects must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if nothing was ever added to the container, so the check avoids a
            // NullReferenceException, and the disposing test keeps the finalizer path away from
            // managed objects.
            if (disposing && components != null)
            {
                // Disposes every component held in the container in one call, so each one is
                // released without being listed here.
                components.Dispose();
            }
            // Form's own disposal runs last; it disposes child controls in its Controls collection
            // and destroys the window handle.
            base.Dispose(disposing);
        }
    }
}
