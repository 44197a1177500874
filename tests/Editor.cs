using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CS.Base.Doc;
using CSR;
using RED_StateMachine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Opens the editor as the start does, on its own UI thread, and answers the dialogs it opens
/// in the order the test queues the answers; every dialog's text lands in Messages. The form
/// gets the key it holds itself, so the test begins behind the licence check.
/// </summary>
class Editor : IDisposable
{
    public static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
    public static string Key = (string)typeof(RED_StateMachineForm).GetField("MyKey", Any).GetValue(null);

    public RED_StateMachineForm Form;
    public List<string> Messages = new List<string>();
    private Queue<Action<Form>> answers = new Queue<Action<Form>>();
    private HashSet<Form> answered = new HashSet<Form>();
    private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

    /// <summary>
    /// Runs a test's body on a UI thread of its own.
    /// </summary>
    public static void Run(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        if (!thread.Join(120000))
            throw new TimeoutException("The editor hangs, most likely on a dialog that no answer closes.");
        if (error != null)
            throw new Exception(error.Message, error);
    }

    public Editor(string platform, string key = null, params Action<Form>[] answersAtStart) : this(answersAtStart)
    {
        RscSYS.SetPlatform((RscSYS.RSCAppID)typeof(RscSYS.RSCAppID).GetField(platform).GetValue(null));
        Form = new RED_StateMachineForm(key ?? Key);
        Form.Show();
    }

    private Editor(Action<Form>[] answers)
    {
        Answer(answers);
        timer.Interval = 50;
        timer.Tick += (s, e) => AnswerDialog();
        timer.Start();
    }

    /// <summary>
    /// Runs the start with args; once the editor shows, onShown gets it. Returns what the start
    /// printed.
    /// </summary>
    public static string Start(string[] args, Action<RED_StateMachineForm> onShown, params Action<Form>[] answers)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        System.Windows.Forms.Timer shown = new System.Windows.Forms.Timer();
        shown.Interval = 100;
        shown.Tick += (s, e) =>
        {
            RED_StateMachineForm form = Application.OpenForms.OfType<RED_StateMachineForm>().FirstOrDefault(f => f.Visible);
            if (form == null)
                return;
            shown.Stop();
            form.BeginInvoke(onShown, form);
        };
        using (Editor dialogs = new Editor(answers))
        {
            shown.Start();
            Console.SetOut(output);
            try
            {
                typeof(RED_StateMachineForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
                shown.Stop();
            }
        }
        return output.ToString();
    }

    public void Answer(params Action<Form>[] actions)
    {
        foreach (Action<Form> a in actions)
            answers.Enqueue(a);
    }

    private void AnswerDialog()
    {
        if (Environment.GetEnvironmentVariable("EDITOR_DEBUG") != null)
            Console.Error.WriteLine("tick: " + string.Join(" | ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Text + ":" + f.Modal + ":" + f.Visible)));
        foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
        {
            if (dialog == Form || !dialog.Modal || !dialog.Visible || answered.Contains(dialog))
                continue;
            answered.Add(dialog);
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
            Messages.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Dismiss;
            // Answered after the tick, so that a dialog the answer opens gets answered too; a
            // dialog still open after its answer takes the next one.
            dialog.BeginInvoke((Action)(() => { answer(dialog); answered.Remove(dialog); }));
        }
    }

    /// <summary>
    /// Closes a dialog that has no answer queued: a message box with its last button (Cancel,
    /// No or OK), any other dialog with Cancel.
    /// </summary>
    public static void Dismiss(Form dialog)
    {
        FieldInfo buttons = dialog.GetType().GetField("buttons", Any);
        if (buttons == null)
            dialog.DialogResult = DialogResult.Cancel;
        else
            ((Button[])buttons.GetValue(dialog)).Last(b => b != null).PerformClick();
    }

    public static Action<Form> Reply(DialogResult result)
    {
        return dialog => dialog.DialogResult = result;
    }

    /// <summary>
    /// Fills the named fields of a dialog (name, text pairs) and presses its button.
    /// </summary>
    public static Action<Form> Fill(string button, params string[] fields)
    {
        return dialog =>
        {
            for (int i = 0; i < fields.Length; i += 2)
                dialog.Controls.Find(fields[i], true)[0].Text = fields[i + 1];
            ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
        };
    }

    /// <summary>
    /// Picks a file in the open-file dialog.
    /// </summary>
    public static Action<Form> OpenFile(string path)
    {
        return dialog =>
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*")).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };
    }

    /// <summary>
    /// A new folder for a test's files, ending with a separator.
    /// </summary>
    public static string NewFolder()
    {
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "smp_" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;
        System.IO.Directory.CreateDirectory(folder);
        return folder;
    }

    public object Call(string method, params object[] args)
    {
        MethodInfo m = typeof(RED_StateMachineForm).GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length);
        try
        {
            return m.Invoke(Form, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>
    /// Clicks a button or menu entry by running its handler, as the designer wires it.
    /// </summary>
    public void Click(string handler)
    {
        Call(handler, null, EventArgs.Empty);
    }

    /// <summary>
    /// Edits an advanced text in the code editor that the button opens.
    /// </summary>
    public void EditCode(string button, string code)
    {
        Answer(Fill("bt_OK", "tb_Code", code));
        Click(button);
    }

    public T Get<T>(string field)
    {
        return (T)typeof(RED_StateMachineForm).GetField(field, Any).GetValue(Form);
    }

    public TreeView Tree
    {
        get { return Get<TreeView>("tree_Strategy"); }
    }

    public TreeNode Root
    {
        get { return Tree.Nodes[0]; }
    }

    public void Select(TreeNode node)
    {
        Tree.SelectedNode = node;
    }

    public void Dispose()
    {
        timer.Stop();
        if (Form != null && !Form.IsDisposed)
        {
            Form.AIDLL = "";
            Form.Close();
        }
        AI_Manager.AI = new SM_AI();
        // What the editor left undisposed is finalized now, as a later collection would.
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
