using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program as Program.Main does behind its file check, and reaches into its forms.</summary>
static class TestProgram
{
    /// <summary>Where MainForm3's constructor puts the database when the program runs from the test folder.</summary>
    public static readonly string DataFile = Application.StartupPath + "Data/Knowledge.sepj";

    /// <summary>What the message loop caught, where Program's handler would show it.</summary>
    public static readonly List<Exception> Errors = new List<Exception>();

    static TestProgram()
    {
        Application.ThreadException += (sender, e) => Errors.Add(e.Exception);
    }

    /// <summary>Opens MainForm3 on a new database that holds the given notes (uniqueid, serialnum, title, type, password, isdele).</summary>
    public static MainForm3 Open(params object[][] notes)
    {
        Errors.Clear();
        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
        {
            form.Dispose();
        }
        File.Delete(DataFile);
        MainForm3.SetCurrentFile(DataFile);
        foreach (object[] note in notes)
        {
            Database.RunNonQuery("insert into news (uniqueid,serialnum,title,type,\"sŵɥ\",isdele) values (?,?,?,?,?,?)", note);
        }
        return new MainForm3();
    }

    public static object[] Note(int id, object parent, string title, object type = null, object password = null, object deleted = null)
    {
        return new[] { id, parent ?? DBNull.Value, title, type ?? DBNull.Value, password ?? DBNull.Value, deleted ?? DBNull.Value };
    }

    public static MainForm2 Screen(MainForm3 main)
    {
        return (MainForm2)main.MdiChildren.Single();
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    public static void Click(object owner, string item)
    {
        Get<ToolStripItem>(owner, item).PerformClick();
    }

    /// <summary>
    /// Runs action and answers the modal dialogs that it opens, in turn, with answers; a dialog
    /// beyond them is closed and fails the test instead of blocking it.
    /// </summary>
    public static void Answer(Action action, params Action<Form>[] answers)
    {
        Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
        List<Form> answered = new List<Form>();
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
                if (modal == null) return;
                answered.Add(modal);
                if (left.Count > 0) left.Dequeue()(modal);
                else modal.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            action();
        }
        Assert.Empty(left);
        Assert.Equal(answers.Length, answered.Count);
    }

    public static Action<Form> Reply(DialogResult result)
    {
        return dialog => dialog.DialogResult = result;
    }
}
