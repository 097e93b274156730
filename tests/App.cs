using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ClipBoardManager;
using ClipBoardManager.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's own forms: creates them as Program does, reaches their controls and
/// handlers by name, and answers their modal dialogs.
/// </summary>
static class App
{
    const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

    static App()
    {
        // A failure in a handler or an answer then ends the dialog's loop and fails the test,
        // where Mono would otherwise open its exception dialog and wait.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    /// <summary>Saves the three settings that Form1_Load reads, as a former run would have.</summary>
    public static void Saved(string chem = "", string mdp = "", bool openAuto = false)
    {
        Settings.Default.Chem = chem;
        Settings.Default.MDP = mdp;
        Settings.Default.OpenAUTO = openAuto;
        Settings.Default.Save();
    }

    /// <summary>Starts the program's main window as Program does.</summary>
    public static Form1 Start()
    {
        Settings.Default.Reload();
        Form1 form = new Form1();
        form.Show();
        return form;
    }

    public static T Get<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, Members).GetValue(form);
    }

    public static void Call(object form, string handler, EventArgs e = null)
    {
        form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
    }

    public static ListView List(Form1 form)
    {
        return Get<ListView>(form, "listView1");
    }

    /// <summary>Puts text on the X clipboard from another program, as a user copying elsewhere.</summary>
    public static void CopyElsewhere(string text)
    {
        Process xsel = Process.Start(new ProcessStartInfo("xsel", "--clipboard --input") { RedirectStandardInput = true, UseShellExecute = false });
        xsel.StandardInput.Write(text);
        xsel.StandardInput.Close();
        xsel.WaitForExit();
    }

    /// <summary>
    /// Answers the next dialogs of type T that the program opens, one answer each in turn, from
    /// a timer that runs in the dialog's own modal loop.
    /// </summary>
    public static void Answer<T>(params Action<T>[] answers) where T : Form
    {
        Timer timer = new Timer { Interval = 100 };
        T last = null;
        int next = 0;
        timer.Tick += (s, e) =>
        {
            T dialog = OpenForm<T>();
            if (dialog != null && dialog != last)
            {
                last = dialog;
                answers[next++](dialog);
                if (next == answers.Length)
                {
                    timer.Dispose();
                }
            }
        };
        timer.Start();
    }

    /// <summary>
    /// Picks a file in the next showing of a file dialog, as a user typing its folder, then its
    /// name, and opening each. The fields are those of Mono's own dialog, the host here.
    /// </summary>
    public static void Choose(FileDialog files, string path)
    {
        Form shown = (Form)typeof(FileDialog).GetField("form", Members).GetValue(files);
        ComboBox name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Members).GetValue(files);
        Button open = (Button)typeof(FileDialog).GetField("openSaveButton", Members).GetValue(files);
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            if (shown.Visible)
            {
                timer.Dispose();
                foreach (string typed in new[] { System.IO.Path.GetDirectoryName(path), path })
                {
                    name.Text = typed;
                    open.PerformClick();
                }
            }
        };
        timer.Start();
    }

    /// <summary>Closes every form that the test left open.</summary>
    public static void CloseAll()
    {
        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
        {
            Application.OpenForms[i].Dispose();
        }
    }

    /// <summary>The newest visible form of type T, or null.</summary>
    public static T OpenForm<T>() where T : Form
    {
        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
        {
            if (Application.OpenForms[i] is T found && found.Visible)
            {
                return found;
            }
        }
        return null;
    }
}
