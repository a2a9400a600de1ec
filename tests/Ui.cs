using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using TransportParam_2_0;

/// <summary>
/// Test helpers: a fresh Router branch, the main form started as Program.Launch starts it, and a
/// timer that answers the dialogs the program opens (a dialog left unanswered is cancelled).
/// </summary>
static class Ui
{
    /// <summary>Captions and texts of the dialogs seen by the last Do</summary>
    public static List<string> Seen = new List<string>();
    static HashSet<Form> handled;

    public static void Reset()
    {
        Registry.LocalMachine.DeleteSubKeyTree(RegistryManager.RouterPath, false);
        Program.PCRouteCollection.Clear();
        Program.buffer = null;
        Program.UseMF = false;
        Program.RouteName = "";
        Program.RouteType = 0;
        if (Program.RemM.connection != null)
            Program.RemM.RemoveConnection(Program.RemM.connection.ConnectionRoute, Program.RemM.connection);
        Program.RemM = new RemoteManager();
    }

    public static void Route(string name, int type, params object[] values)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryManager.RouterPath + "\\" + name))
        {
            key.SetValue("TransferType", type, RegistryValueKind.DWord);
            for (int i = 0; i < values.Length; i += 2)
                key.SetValue((string)values[i], values[i + 1]);
        }
    }

    public static object Value(string route, string name)
    {
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryManager.RouterPath + (route == null ? "" : "\\" + route)))
            return key == null ? null : key.GetValue(name);
    }

    public static Form1 Start()
    {
        Program.rM = new RegistryManager(RegistryManager.GetRegistryRights());
        Form1 form = null;
        Do(() => { form = new Form1(true); form.Show(); });
        return form;
    }

    /// <summary>Runs a user's action; each answer handles the next dialog that opens</summary>
    public static void Do(Action action, params Func<Form, bool>[] answers)
    {
        Queue<Func<Form, bool>> queue = new Queue<Func<Form, bool>>(answers);
        handled = new HashSet<Form>();
        Seen = new List<string>();
        Timer timer = new Timer { Interval = 20 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (!f.Modal || !f.Visible || handled.Contains(f))
                    continue;
                handled.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                if (queue.Count == 0 || !queue.Dequeue()(f))
                    f.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        try
        {
            action();
            Application.DoEvents();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    public static Func<Form, bool> Press(DialogResult result)
    {
        return f => { f.DialogResult = result; return true; };
    }

    /// <summary>Fills the SetRoute dialog and presses its OK</summary>
    public static Func<Form, bool> SetRoute(string name, string type)
    {
        return f =>
        {
            if (name != null) Get<TextBox>(f, "textBox1").Text = name;
            if (type != null) Get<TextBox>(f, "RouteTypeText").Text = type;
            // a dialog that stays open after OK takes the next answer
            f.BeginInvoke((Action)(() => { Get<Button>(f, "button2").PerformClick(); handled.Remove(f); }));
            return true;
        };
    }

    /// <summary>Opens the file's folder in the file dialog, then types the file name and presses Open.
    /// Mono's dialog may open on a folder that is gone (its last folder, kept in the home folder),
    /// and there it refuses any file.</summary>
    public static Func<Form, bool> ChooseFile(string path)
    {
        return f =>
        {
            ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList);
            Button open = All(f).OfType<Button>().First(b => b.Text == "Open");
            f.BeginInvoke((Action)(() =>
            {
                foreach (string text in new[] { System.IO.Path.GetDirectoryName(path), path })
                {
                    name.Text = text;
                    open.PerformClick();
                }
            }));
            return true;
        };
    }

    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control child in All(c))
                yield return child;
        }
    }

    public static T Get<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>Clicks a row of the grid: the grid drops the other selected rows at once, where
    /// setting CurrentCell drops them one by one and shows each in turn</summary>
    public static void Select(Form1 form, string name, params Func<Form, bool>[] answers)
    {
        DataGridView grid = Program.UseMF ? form.dataGridView2 : form.dataGridView1;
        foreach (DataGridViewRow row in grid.Rows)
            if (row.Cells[0].Value.ToString().Equals(name, StringComparison.OrdinalIgnoreCase))
            {
                Rectangle cell = grid.GetCellDisplayRectangle(0, row.Index, false);
                object[] click = { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0) };
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                Do(() =>
                {
                    typeof(DataGridView).GetMethod("OnMouseDown", flags).Invoke(grid, click);
                    typeof(DataGridView).GetMethod("OnMouseUp", flags).Invoke(grid, click);
                }, answers);
                break;
            }
    }

    /// <summary>Opens the grid's context menu and clicks its item</summary>
    public static bool Menu(Form1 form, string item, params Func<Form, bool>[] answers)
    {
        ContextMenuStrip menu = Field<ContextMenuStrip>(form, "contextRoutePC");
        ToolStripMenuItem menuItem = Field<ToolStripMenuItem>(form, item);
        bool offered = false;
        Do(() =>
        {
            menu.Show(form, new Point(10, 10));
            offered = menuItem.Visible && menuItem.Enabled;
            menu.Close();
            if (offered)
                menuItem.PerformClick();
        }, answers);
        return offered;
    }

    public static void Click(Form1 form, string button, params Func<Form, bool>[] answers)
    {
        Do(() => Get<Button>(form, button).PerformClick(), answers);
    }
}
