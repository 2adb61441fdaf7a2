using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Answers the dialogs that the code under test opens next (under Xvfb), in order, each from the
/// dialog's own message loop.
/// </summary>
static class Dialogs
{
    public static void Answer(params Action<Form>[] answers)
    {
        List<Form> answered = new List<Form>();
        EventHandler idle = null;
        idle = (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !answered.Contains(f));
            if (form == null)
                return;
            answered.Add(form);
            if (answered.Count == answers.Length)
                Application.Idle -= idle;
            answers[answered.Count - 1](form);
        };
        Application.Idle += idle;
    }

    static IEnumerable<T> All<T>(Control parent) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            if (c is T)
                yield return (T)c;
            foreach (T inner in All<T>(c))
                yield return inner;
        }
    }

    /// <summary>The certificate selection dialog: the line with this thumbprint, then OK.</summary>
    public static Action<Form> Pick(string thumbprint)
    {
        return form =>
        {
            ListBox list = All<ListBox>(form).Single();
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.Contains(thumbprint));
            Click("OK")(form);
        };
    }

    public static Action<Form> Click(string button)
    {
        return form => All<Button>(form).First(b => b.Text == button).PerformClick();
    }

    /// <summary>The file dialog: the file's full path as its name, then Open.</summary>
    public static Action<Form> OpenFile(string path)
    {
        return form =>
        {
            All<ComboBox>(form).First(c => c.Text == "").Text = path;
            Click("Open")(form);
        };
    }

    /// <summary>The password form: the password, then OK.</summary>
    public static Action<Form> Password(string password)
    {
        return form =>
        {
            All<TextBox>(form).Single().Text = password;
            Click("OK")(form);
        };
    }
}
