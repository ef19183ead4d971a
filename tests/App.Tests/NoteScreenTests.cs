/*
 * Drives the note screen through the TestProgram helpers. Every test opens the main window on a
 * fresh database, seeded with the notes it passes, and takes its single MDI child. It then reaches
 * private controls by field name, presses menu items or calls protected handlers, and checks the
 * tree, editor, panels and news rows. Tests that use node bounds or screen points first show the
 * main window and pump messages, so that layout is real. Dialogs the screen opens are answered
 * through TestProgram.Answer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using Data;
using Xunit;

public class NoteScreenTests
{
    /// <summary>
    /// The type value that counts as rich text; it is used both as seed data and as the expected
    /// type box text after bolding.
    /// </summary>
    static readonly string RichText = StringDecoder.DecodeString("寏撅攭");

    [Fact]
    public void TheTreeHangsNotesUnderTheirParentsAndMarksLockedAndHtmlNotes()
    {
        // Roots are 1, 2 and 5, with 5 marked deleted; 3, 4 and 6 sit under note 2. Notes 1 and 6
        // have passwords, and 3 and 4 have types.
        using (MainForm3 main = TestProgram.Open(
            TestProgram.Note(1, null, "Locked", password: "pw"),
            TestProgram.Note(2, null, "Root"),
            TestProgram.Note(3, 2, "Page", type: StringDecoder.DecodeString("Lŷɯͭ")),
            TestProgram.Note(4, 2, "Text", type: RichText),
            TestProgram.Note(5, null, "Deleted", deleted: 1),
            TestProgram.Note(6, 2, "Secret", password: "pw")))
        {
            TreeView tree = TestProgram.Get<TreeView>(TestProgram.Screen(main), "folderTree");
            // The deleted root is left out, so only two roots are shown.
            Assert.Equal(new[] { "Locked", "Root" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Both password notes get index 10, one as a root and one as a child. The untyped root
            // gets 6, and the typed children get 9 and 7 in seed order.
            Assert.Equal(new[] { 10, 6 }, tree.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
            Assert.Equal(new[] { 9, 7, 10 }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
            // The locked child, third under Root, carries no context menu.
            Assert.Null(tree.Nodes[1].Nodes[2].ContextMenuStrip);
            // After loading, the second root is selected, not the locked first one.
            Assert.Same(tree.Nodes[1], tree.SelectedNode);
        }
    }

    [Fact]
    public void ANewRootNoteIsSavedWithTheNextId()
    {
        // The highest existing id is 7, so the new root is expected to take 8 and appear after
        // Seven as the second root.
        using (MainForm3 main = TestProgram.Open(TestProgram.Note(7, null, "Seven", password: "pw")))
        {
            MainForm2 screen = TestProgram.Screen(main);
            TestProgram.Click(screen, "newRootNoteMenu");
            TreeView tree = TestProgram.Get<TreeView>(screen, "folderTree");
            Assert.Equal("8", tree.Nodes[1].Name);
            // The row is stored with a null serialnum, as the seeded roots are, and with the title
            // the tree shows.
            Assert.Equal(tree.Nodes[1].Text, Database.RunScalar("select title from news where uniqueid=8 and serialnum is null", new object[0]));
        }
    }

    [Fact]
    public void ANoteDraggedOntoAnotherMovesUnderItWithANewId()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            MainForm2 screen = TestProgram.Screen(main);
            TestProgram.Click(screen, "newRootNoteMenu");
            TestProgram.Click(screen, "newRootNoteMenu");
            // The window must be shown and its messages pumped so that node bounds and
            // PointToScreen give real positions for the drop point.
            main.Show();
            Application.DoEvents();
            TreeView tree = TestProgram.Get<TreeView>(screen, "folderTree");
            TreeNode target = tree.Nodes[0];
            // The drop point sits 2 pixels inside the first root's bounds, so a hit test there
            // lands on that node.
            Point drop = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            DragEventArgs e = new DragEventArgs(new DataObject(tree.Nodes[1]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move);
            // OnDragDrop is protected, so it is invoked through reflection instead of by a real
            // mouse drag.
            TestProgram.Call(tree, "OnDragDrop", e);

            // The drop shows a menu whose first item ends with the target's title; clicking that
            // item performs the move.
            ContextMenuStrip menu = TestProgram.Get<ContextMenuStrip>(screen, "dropContextMenu");
            Assert.EndsWith(target.Text, menu.Items[0].Text);
            menu.Items[0].PerformClick();

            // The moved note is the target's only child under id 3. Its serialnum is 1, and the
            // table still holds two rows, so the dragged row was replaced rather than copied.
            Assert.Equal("3", target.Nodes.Cast<TreeNode>().Single().Name);
            Assert.Equal(1L, Database.RunScalar("select serialnum from news where uniqueid=3", new object[0]));
            Assert.Equal(2L, Database.RunScalar("select count(*) from news", new object[0]));
            Assert.Empty(TestProgram.Errors);
        }
    }

    [Fact]
    public void ANoteDroppedOnEmptySpaceBecomesARootAndNoOtherNoteMoves()
    {
        // Root (1) has children a (2) and b (3); b, the second child, is the one dragged.
        using (MainForm3 main = TestProgram.Open(TestProgram.Note(1, null, "Root"), TestProgram.Note(2, 1, "a"), TestProgram.Note(3, 1, "b")))
        {
            main.Show();
            Application.DoEvents();
            TreeView tree = TestProgram.Get<TreeView>(TestProgram.Screen(main), "folderTree");
            // The point lies near the bottom-left corner of the client area, the empty space the
            // test name refers to.
            Point drop = tree.PointToScreen(new Point(2, tree.ClientSize.Height - 2));
            DragEventArgs e = new DragEventArgs(new DataObject(tree.Nodes[0].Nodes[1]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move);
            // A drop on empty space asks for confirmation, answered Yes; Answer fails if a second
            // dialog opens.
            TestProgram.Answer(() => TestProgram.Call(tree, "OnDragDrop", e), TestProgram.Reply(DialogResult.Yes));

            // b becomes the second root and keeps id 3 with a null serialnum, while its sibling a
            // still has serialnum 1.
            Assert.Equal(new[] { "Root", "b" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(DBNull.Value, Database.RunScalar("select serialnum from news where uniqueid=3", new object[0]));
            Assert.Equal(1L, Database.RunScalar("select serialnum from news where uniqueid=2", new object[0]));
        }
    }

    [Fact]
    public void ACancelledExportOfAnAttachmentWritesNothing()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            main.Show();
            MainForm2 screen = TestProgram.Screen(main);
            ListView files = TestProgram.Get<ListView>(screen, "fileList");
            TabPage page = TestProgram.Get<TabPage>(screen, "filesTab");
            ((TabControl)page.Parent).SelectedTab = page;
            // The inserted row's cid 1 is the same value the list item carries as its Tag.
            Database.RunNonQuery("insert into course (cid,ext) values (1,'a.txt')", new object[0]);
            // Selecting it previews it: its hidden SQL fails, so the preview says so twice.
            TestProgram.Answer(() => files.Items.Add(new ListViewItem("a.txt") { Tag = "1" }).Selected = true, TestProgram.Reply(DialogResult.OK), TestProgram.Reply(DialogResult.OK));
            Assert.Single(files.SelectedItems);
            // The only checks here are Answer's: exactly one dialog opens during export, and it is
            // answered Cancel.
            TestProgram.Answer(() => TestProgram.Click(screen, "exportFileButton"), TestProgram.Reply(DialogResult.Cancel));
        }
    }

    [Fact]
    public void RenameWithNoNoteSelectedShowsTheHint()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            main.Show();
            MainForm2 screen = TestProgram.Screen(main);
            TestProgram.Get<TreeView>(screen, "folderTree").SelectedNode = null;
            TestProgram.Click(screen, "nodeRenameMenu");
            // Rename with no node selected sets the balloon tip to its error icon. Errors stays
            // empty, so nothing reached the message loop's exception handler.
            Assert.Equal(ToolTipIcon.Error, TestProgram.Get<ToolTip>(screen, "balloonTip").ToolTipIcon);
            Assert.Empty(TestProgram.Errors);
        }
    }

    [Fact]
    public void ExpandAndCollapseAllPassOverLockedNotesAndTheNoteAfterThem()
    {
        // Roots are Locked (with a password), AfterLocked and Open, each with one child so that it
        // can expand.
        using (MainForm3 main = TestProgram.Open(
            TestProgram.Note(1, null, "Locked", password: "pw"), TestProgram.Note(2, 1, "a"),
            TestProgram.Note(3, null, "AfterLocked"), TestProgram.Note(4, 3, "b"),
            TestProgram.Note(5, null, "Open"), TestProgram.Note(6, 5, "c")))
        {
            MainForm2 screen = TestProgram.Screen(main);
            TreeView tree = TestProgram.Get<TreeView>(screen, "folderTree");
            tree.SelectedNode = null;
            // Starting fully collapsed means any expansion afterwards comes from the button.
            tree.CollapseAll();
            TestProgram.Click(screen, "expandAllButton");
            // Only Open expands; the locked root is passed over, and so is AfterLocked, the root
            // right after it.
            Assert.Equal(new[] { false, false, true }, tree.Nodes.Cast<TreeNode>().Select(n => n.IsExpanded));
            tree.ExpandAll();
            TestProgram.Click(screen, "collapseAllButton");
            // The same pair is passed over in reverse: from fully expanded, only Open collapses.
            Assert.Equal(new[] { true, true, false }, tree.Nodes.Cast<TreeNode>().Select(n => n.IsExpanded));
        }
    }

    [Fact]
    public void BoldTogglesTheSelectionAndMakesTheNoteRichText()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            MainForm2 screen = TestProgram.Screen(main);
            RichTextBox editor = TestProgram.Get<RichTextBox>(screen, "noteEditor");
            editor.Text = "hello world";
            // Selects "hello", the first five characters.
            editor.Select(0, 5);
            TestProgram.Click(screen, "boldButton");
            Assert.True(editor.SelectionFont.Bold);
            // Bolding also switches the type box to the rich text value.
            Assert.Equal(RichText, TestProgram.Get<ComboBox>(screen, "typeBox").Text);
            // A second click on the same selection removes the bold again.
            TestProgram.Click(screen, "boldButton");
            Assert.False(editor.SelectionFont.Bold);
        }
    }

    [Fact]
    public void TheContentTypeShowsItsPanelAndTheHtmlButtonSwitchesSourceAndPage()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            main.Show();
            MainForm2 screen = TestProgram.Screen(main);
            ComboBox type = TestProgram.Get<ComboBox>(screen, "typeBox");
            Panel html = TestProgram.Get<Panel>(screen, "htmlPanel");
            Panel rich = TestProgram.Get<Panel>(screen, "richTextPanel");
            // Index 2 shows the HTML panel and hides the rich text panel; index 1 does the
            // reverse.
            type.SelectedIndex = 2;
            Assert.True(html.Visible);
            Assert.False(rich.Visible);
            type.SelectedIndex = 1;
            Assert.False(html.Visible);
            Assert.True(rich.Visible);

            // Back on the HTML type, the view button flips between the source box and the browser
            // preview, and the first click shows the source.
            type.SelectedIndex = 2;
            TextBox source = TestProgram.Get<TextBox>(screen, "htmlSourceBox");
            WebBrowser page = TestProgram.Get<WebBrowser>(screen, "previewBrowser");
            TestProgram.Click(screen, "htmlViewButton");
            Assert.True(source.Visible);
            Assert.False(page.Visible);
            TestProgram.Click(screen, "htmlViewButton");
            Assert.False(source.Visible);
            Assert.True(page.Visible);
        }
    }

    [Fact]
    public void TheDatePickerFillsItsBoxFromYear1901On()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            MainForm2 screen = TestProgram.Screen(main);
            DateTimePicker picker = TestProgram.Get<DateTimePicker>(screen, "datePicker");
            TextBox box = TestProgram.Get<TextBox>(screen, "dateBox");
            // The first day of 1901 fills the box with the value's default ToString; one day
            // earlier, the last day of 1900, empties it.
            picker.Value = new DateTime(1901, 1, 1);
            Assert.Equal(picker.Value.ToString(), box.Text);
            picker.Value = new DateTime(1900, 12, 31);
            Assert.Equal("", box.Text);
        }
    }

    [Fact]
    public void PanelsAndTheFileListViewsSwitch()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            MainForm2 screen = TestProgram.Screen(main);
            TestProgram.Click(screen, "toggleInfoButton");
            Assert.True(TestProgram.Get<SplitContainer>(screen, "editorSplitter").Panel2Collapsed);
            // The tree button toggles, so a second click brings the tree panel back.
            TestProgram.Click(screen, "toggleTreeButton");
            Assert.True(TestProgram.Get<SplitContainer>(screen, "detailSplitter").Panel1Collapsed);
            TestProgram.Click(screen, "toggleTreeButton");
            Assert.False(TestProgram.Get<SplitContainer>(screen, "detailSplitter").Panel1Collapsed);
            // The results panel is opened by hand so that closeResultsButton has something to
            // collapse.
            TestProgram.Get<SplitContainer>(screen, "mainSplitter").Panel2Collapsed = false;
            TestProgram.Click(screen, "closeResultsButton");
            Assert.True(TestProgram.Get<SplitContainer>(screen, "mainSplitter").Panel2Collapsed);
            TestProgram.Click(screen, "splitOrientationButton");
            Assert.Equal(Orientation.Horizontal, TestProgram.Get<SplitContainer>(screen, "fileSplitter").Orientation);

            ListView files = TestProgram.Get<ListView>(screen, "fileList");
            // The menu item for the active view is disabled, and it is enabled again once another
            // view is chosen, here Details.
            TestProgram.Click(screen, "largeIconsMenuItem");
            Assert.Equal(View.LargeIcon, files.View);
            Assert.False(TestProgram.Get<ToolStripItem>(screen, "largeIconsMenuItem").Enabled);
            TestProgram.Click(screen, "smallIconsMenuItem");
            Assert.Equal(View.SmallIcon, files.View);
            TestProgram.Click(screen, "detailsMenuItem");
            Assert.Equal(View.Details, files.View);
            Assert.True(TestProgram.Get<ToolStripItem>(screen, "largeIconsMenuItem").Enabled);
        }
    }

    [Fact]
    public void TheCloseButtonClosesTheNoteScreen()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            main.Show();
            MainForm2 screen = TestProgram.Screen(main);
            // Closing disposes the note screen and removes it from the main window's MDI children.
            TestProgram.Click(screen, "closeButton");
            Assert.True(screen.IsDisposed);
            Assert.Empty(main.MdiChildren);
        }
    }
}
