using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Answers the next dialog that the code under test opens (under Xvfb), from the dialog's own
/// message loop.
/// </summary>
static class Dialogs
{
    public static void AnswerNext(Action<Form> answer)
    {
        EventHandler idle = null;
        idle = (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null)
                return;
            Application.Idle -= idle;
            answer(form);
        };
        Application.Idle += idle;
    }

    /// <summary>The certificate selection dialog: picks the line with this thumbprint, then OK.</summary>
    public static void PickCertificate(string thumbprint)
    {
        AnswerNext(form =>
        {
            ListBox list = form.Controls.OfType<ListBox>().Single();
            list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.Contains(thumbprint));
            form.DialogResult = DialogResult.OK;
        });
    }
}
