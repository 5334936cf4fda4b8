/*
 * InFolder gives each test a new temporary working folder holding copies of the two report
 * templates. Afterwards it disposes every open form and deletes the folder. It also offers helpers
 * that save and read the Emisores table. Ui starts MainForm and drives forms through reflection:
 * it calls private handlers, reads private fields, and answers windows opened during an action by
 * polling with a timer. The assembly-wide STA apartment is what Windows Forms needs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

/// <summary>
/// Each test runs in a new working folder holding the report templates, as the program's own
/// folder does.
/// </summary>
public abstract class InFolder
{
    private string previous;

    [SetUp]
    public void EnterFolder()
    {
        previous = Environment.CurrentDirectory;
        // The "N" format gives 32 hex digits with no hyphens, so each test gets its own folder
        // name.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        foreach (string template in new[] { "767729592", "767729616" })
        {
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, template), Path.Combine(folder, template));
        }
        Environment.CurrentDirectory = folder;
    }

    [TearDown]
    public void LeaveFolder()
    {
        // ToList takes a snapshot first, because disposing a form removes it from OpenForms during
        // the loop.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        string folder = Environment.CurrentDirectory;
        // The working folder is switched back before its old folder is deleted recursively.
        Environment.CurrentDirectory = previous;
        Directory.Delete(folder, true);
    }

    protected static void SaveRazonSocial(string rfc, string licence)
    {
        IxvaRa.RenreRaDataSet data = new IxvaRa.RenreRaDataSet();
        // The name is always "Emisora de Prueba", which the tests assert later.
        data.Emisores.Rows.Add(null, rfc, "Emisora de Prueba", "clave", licence);
        new EmisoresTableAdapter().UpdateTable(data.Emisores);
    }

    protected static IxvaRa.RenreRaDataSet.EmisoresDataTable Saved()
    {
        IxvaRa.RenreRaDataSet data = new IxvaRa.RenreRaDataSet();
        new EmisoresTableAdapter().FillTable(data.Emisores);
        return data.Emisores;
    }

    protected static string Sample
    {
        get { return Path.Combine(TestContext.CurrentContext.TestDirectory, "Data", "cfdi32.xml"); }
    }
}

internal static class Ui
{
    /// <summary>
    /// NonPublic lets the tests reach private fields and event handlers.
    /// </summary>
    private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static MainForm Start()
    {
        MainForm form = new MainForm();
        form.Show();
        // DoEvents runs the queued window messages before the test goes on.
        Application.DoEvents();
        return form;
    }

    /// <summary>Runs action, handing each new window that it opens, in turn, to the next answer.</summary>
    public static void Answering(Action action, params Action<Form>[] answers)
    {
        // Only windows that were not open before the action count as new. The timer is armed
        // before the action runs, because a modal window would block the action until it closes.
        Expect(new HashSet<Form>(Application.OpenForms.Cast<Form>()), answers, 0);
        action();
    }

    private static void Expect(HashSet<Form> seen, Action<Form>[] answers, int next)
    {
        // Recursion stops once every answer has been armed, one timer at a time.
        if (next == answers.Length)
        {
            return;
        }
        // A Windows Forms timer ticks on the UI thread, and a modal window's message loop keeps it
        // ticking while the action waits.
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            // Each 50 ms tick takes the first visible form not yet seen, or waits for the next
            // tick.
            Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
            if (window == null)
            {
                return;
            }
            timer.Dispose();
            seen.Add(window);
            // The next answer is armed before the current one runs, so a window opened from inside
            // an answer is caught too. For example, clicking Aceptar there can raise a message box
            // that the following answer handles.
            Expect(seen, answers, next + 1);
            answers[next](window);
        };
        timer.Start();
    }

    /// <summary>The text of a message box (Mono's).</summary>
    public static string MessageText(Form box)
    {
        // Reads the private msgbox_text field of Mono's message box form.
        return (string)box.GetType().GetField("msgbox_text", Members).GetValue(box);
    }

    public static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, Members).GetValue(target);
    }

    public static void Call(object target, string method, params object[] args)
    {
        target.GetType().GetMethod(method, Members).Invoke(target, args);
    }

    /// <summary>Clicks a menu item or button through its handler.</summary>
    public static void Click(object target, string handler)
    {
        // Handlers get a null sender and EventArgs.Empty.
        Call(target, handler, null, EventArgs.Empty);
    }
}
