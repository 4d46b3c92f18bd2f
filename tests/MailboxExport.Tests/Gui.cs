using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>Reaches the forms' private controls and drives them as a user would.</summary>
internal static class Gui
{
    private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", Hidden).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>Pumps the message loop until condition holds, for work that Invokes back.</summary>
    public static void PumpUntil(Func<bool> condition, int timeoutMilliseconds = 20000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(timeoutMilliseconds);
        while (!condition())
        {
            if (DateTime.Now > end)
            {
                throw new TimeoutException("the window did not get there in time");
            }
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }
}

/// <summary>
/// Answers the modal windows that a test opens. A timer on the test's thread finds each new modal
/// form, writes down a message box's text, or the form itself, and closes it unless answer, given
/// the form, says it has taken it.
/// </summary>
internal sealed class ModalWatcher : IDisposable
{
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
    private readonly HashSet<Form> seen = new HashSet<Form>();
    private readonly Func<Form, bool> answer;

    public ModalWatcher(Func<Form, bool> answer = null)
    {
        this.answer = answer;
        timer.Tick += delegate { Look(); };
        timer.Start();
    }

    /// <summary>The texts of the message boxes, in order.</summary>
    public List<string> Messages { get; } = new List<string>();

    /// <summary>The other modal forms, in order.</summary>
    public List<Form> Forms { get; } = new List<Form>();

    /// <summary>Runs action on the form's own thread, once the timer's turn is over.</summary>
    public static void Later(Form form, Action action)
    {
        if (!form.IsDisposed && form.IsHandleCreated)
        {
            form.BeginInvoke(new MethodInvoker(action));
        }
    }

    public void Dispose()
    {
        timer.Dispose();
    }

    private void Look()
    {
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            if (!form.Modal || !form.Visible || !seen.Add(form))
            {
                continue;
            }
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(form));
            }
            else
            {
                Forms.Add(form);
                if (answer != null && answer(form))
                {
                    continue;
                }
            }
            Later(form, form.Close);
        }
    }
}
