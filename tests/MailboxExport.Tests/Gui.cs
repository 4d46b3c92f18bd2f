using System;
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
