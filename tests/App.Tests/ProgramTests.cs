/*
 * Checks the main window, its tray and menu items, the database helpers and the input box, mostly
 * through TestProgram. The main window opens on a fresh database and menu items are pressed by
 * field name. Timers answer or close modal dialogs, so a click that blocks in a dialog still
 * returns. One test points the database at a new temporary file and runs the query helpers
 * directly, with no form involved.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Data;
using MyFream;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void TheProgramOpensTheNoteScreenWithTheTreeFromTheDatabase()
    {
        using (MainForm3 main = TestProgram.Open(TestProgram.Note(1, null, "Root"), TestProgram.Note(2, 1, "Child")))
        {
            MainForm2 screen = TestProgram.Screen(main);
            // The single MDI child that opens with the main window has this name, which the tray
            // test also uses to recognize a reopened screen.
            Assert.Equal("Csys01_MarkUp", screen.Name);
            TreeView tree = TestProgram.Get<TreeView>(screen, "folderTree");
            Assert.Equal("Root", tree.Nodes[0].Text);
            Assert.Equal("Child", tree.Nodes[0].Nodes[0].Text);
        }
    }

    [Fact]
    public void TheTrayMenuShowsAndHidesTheWindowAndBringsTheNoteScreenBack()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            // Each press of the show/hide item flips the main window's visibility, starting from
            // hidden.
            TestProgram.Click(main, "trayShowHideMenuItem");
            Assert.True(main.Visible);
            TestProgram.Click(main, "trayShowHideMenuItem");
            Assert.False(main.Visible);

            // With the note screen disposed, the mark-up item opens a new one as the single MDI
            // child.
            TestProgram.Screen(main).Dispose();
            TestProgram.Click(main, "trayMarkUpMenuItem");
            Assert.Equal("Csys01_MarkUp", TestProgram.Screen(main).Name);
        }
    }

    [Fact]
    public void ASecondNoteScreenKnowsThatOneIsOpen()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            // The first screen has an empty status text, while a second one built after the main
            // window is shown carries a decoded marker.
            Assert.Equal("", TestProgram.Screen(main).StatusText);
            main.Show();
            using (MainForm2 second = new MainForm2())
            {
                Assert.Equal(StringDecoder.DecodeString("昮"), second.StatusText);
            }
        }
    }

    [Fact]
    public void BackupCopiesTheDatabaseBesideTheProgram()
    {
        using (MainForm3 main = TestProgram.Open(TestProgram.Note(1, null, "Root")))
        {
            // The expected copy's path is built from the startup folder, a fixed base name,
            // decoded parts and the current short date with slashes turned into dashes. It is
            // deleted before and after, so a stale copy cannot pass.
            string target = Application.StartupPath + "Knowledge" + StringDecoder.DecodeString("^") + DateTime.Now.ToShortDateString().Trim().Replace('/', '-') + StringDecoder.DecodeString("*Łɣͪ");
            File.Delete(target);
            // The backup shows one dialog, answered OK, and the copy must match the database file
            // byte for byte.
            TestProgram.Answer(() => TestProgram.Click(main, "backupMenuItem"), TestProgram.Reply(DialogResult.OK));
            Assert.Equal(File.ReadAllBytes(TestProgram.DataFile), File.ReadAllBytes(target));
            File.Delete(target);
        }
    }

    [Fact]
    public void TheDatabaseBindsItsValuesInOrderOnAFileMadeFromTheSchema()
    {
        // Pointing at a file in a new folder under the temp directory starts from an empty
        // database built from the schema.
        MainForm3.SetCurrentFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Knowledge.sepj"));
        // Values bind to the ? markers in array order, and the apostrophe in the title goes
        // through as data, not as SQL text.
        Assert.Equal(1, Database.RunNonQuery("insert into news (uniqueid,title) values (?,?)", new object[] { 4, "it's" }));
        Assert.Equal(1, Database.RunNonQuery("insert into course (\"kť\",ext) values (?,?)", new object[] { 4, "a.txt" }));

        Assert.Equal("it's", Database.RunScalar("select title from news where uniqueid=?", new object[] { 4 }));
        // The reader is disposed by the using block, and its columns come back in select order.
        using (SQLiteDataReader reader = Database.RunReader("select \"kť\",ext from course", new object[0]))
        {
            Assert.True(reader.Read());
            Assert.Equal(4, reader.GetInt32(0));
            Assert.Equal("a.txt", reader.GetString(1));
        }
        Assert.Equal("it's", Database.GetDataSet("select * from news", new object[0]).Tables[0].Rows[0]["title"]);
    }

    [Fact]
    public void TheInputBoxGivesTheConfirmedTextOrMarksACancel()
    {
        // Accepting returns the typed text as Value and leaves whyclose unequal to the decoded
        // cancel marker.
        using (InputBox box = new InputBox { DefalutText = "old", InputText = "Name" })
        {
            box.Show();
            box.textValue.Text = "new";
            ((Button)box.AcceptButton).PerformClick();
            Assert.Equal("new", box.Value);
            Assert.NotEqual(StringDecoder.DecodeString("叔沉"), box.whyclose);
        }
        // Cancelling keeps DefalutText as Value and sets whyclose to that marker; closing the
        // window without either button does the same.
        using (InputBox box = new InputBox { DefalutText = "old" })
        {
            box.Show();
            box.textValue.Text = "new";
            ((Button)box.CancelButton).PerformClick();
            Assert.Equal("old", box.Value);
            Assert.Equal(StringDecoder.DecodeString("叔沉"), box.whyclose);
        }
        using (InputBox box = new InputBox())
        {
            box.Show();
            box.Close();
            Assert.Equal(StringDecoder.DecodeString("叔沉"), box.whyclose);
        }
    }

    [Fact]
    public void EachDialogOfTheMenusOpens()
    {
        using (MainForm3 main = TestProgram.Open())
        {
            foreach (string item in new[] { "aboutMenuItem", "webBrowserMenuItem", "mainFormMenuItem", "mainForm4MenuItem", "mainForm5MenuItem" })
            {
                List<Form> opened = new List<Form>();
                // The click blocks while its dialog is modal, so the 100 ms timer fires inside
                // that dialog's message loop. It records every open form other than the main
                // window and note screen, then closes them, which lets the click return.
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        opened.AddRange(Application.OpenForms.Cast<Form>().Where(f => !(f is MainForm3) && !(f is MainForm2)));
                        opened.ForEach(f => f.Close());
                    };
                    timer.Start();
                    TestProgram.Click(main, item);
                }
                // Exactly one extra form must have opened for each item.
                Assert.Single(opened);
            }
            TestProgram.Click(main, "sendEmailMenuItem");
            // The e-mail form is still open after the click returns, so it is found among the open
            // forms with its subject already filled, then disposed by hand.
            SendEmail mail = Application.OpenForms.OfType<SendEmail>().Single();
            Assert.Equal(StringDecoder.DecodeString("严侴奫䵬嚢焌ةܥࠧ䙹缭毁嶶廏鞉"), mail.txtSubject.Text);
            mail.Dispose();
        }
    }
}
