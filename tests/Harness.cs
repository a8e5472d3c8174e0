using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Loop_Calculator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Main started as Program starts it, with its private members reached by name.</summary>
sealed class Started : IDisposable
{
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    public readonly Main Form;

    public Started(params string[] args)
    {
        Form = new Main(args);
        Form.Show();
        Application.DoEvents();
    }

    public T Get<T>(string name) { return (T)typeof(Main).GetField(name, Any).GetValue(Form); }

    public void Set(string name, object value) { typeof(Main).GetField(name, Any).SetValue(Form, value); }

    public object Call(string name, params object[] args)
    {
        try { return typeof(Main).GetMethod(name, Any).Invoke(Form, args); }
        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
    }

    /// <summary>A click or key handler, called as the control calls it.</summary>
    public void Click(string handler)
    {
        Call(handler, Form, EventArgs.Empty);
        Application.DoEvents();
    }

    public void Dispose() { Form.Dispose(); }
}

/// <summary>Closes the modal boxes that an action opens and keeps what they said.</summary>
static class Dialogs
{
    public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK, Action<Form> handle = null)
    {
        List<string> said = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null)
                {
                    said.Add(f.Text);
                    if (handle != null) handle(f); else f.Close();
                    continue;
                }
                said.Add((string)text.GetValue(f));
                // Mono's message box gives its No button the DialogResult Cancel: the text decides first.
                Button button = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == answer.ToString()) ?? f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer);
                if (button != null) button.PerformClick(); else f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        return said;
    }
}

static class Grids
{
    /// <summary>Types text into a cell of the first row and ends the edit, as the user does.</summary>
    public static void Type(DataGridView grid, int column, string text)
    {
        grid.Focus();
        grid.CurrentCell = grid[column, 0];
        grid.BeginEdit(true);
        grid.EditingControl.Text = text;
        grid.EndEdit();
        Application.DoEvents();
    }
}

/// <summary>Puts Loop.xml back as it was when a test that writes to it ends.</summary>
sealed class StoreKept : IDisposable
{
    internal static readonly string Store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Loop.xml");
    readonly byte[] before = File.ReadAllBytes(Store);

    public void Dispose() { File.WriteAllBytes(Store, before); }
}

static class Texts
{
    static readonly System.Data.DataTable table = Read();

    static System.Data.DataTable Read()
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        LoopClass.TextTable.Fill(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.ttl"), dt);
        return dt;
    }

    public static string Row(int row, int lang = 1) { return table.Rows[row][lang].ToString(); }
}
