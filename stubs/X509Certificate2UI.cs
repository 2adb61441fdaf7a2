// Replacement for X509Certificate2UI.SelectFromCollection, which Mono does not implement
// (NotImplementedException): a small Windows Forms list of the certificates with OK and Cancel,
// returning the chosen one. Compiled into 002 and 003.
using System.Threading;
using System.Windows.Forms;

namespace System.Security.Cryptography.X509Certificates
{
    public enum X509SelectionFlag
    {
        SingleSelection = 0
    }

    public static class X509Certificate2UI
    {
        /// <summary>
        /// The chosen certificate, or an empty collection when the dialog is cancelled.
        /// </summary>
        public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
        {
            X509Certificate2Collection selected = new X509Certificate2Collection();
            // The first form installs Windows Forms' synchronization context on this thread; it is
            // put back afterwards, since under Mono the caller's following blocking HTTPS call
            // would otherwise wait on a message loop that no longer runs.
            SynchronizationContext callerContext = SynchronizationContext.Current;
            using (Form form = new Form())
            {
                form.Text = title;
                form.Width = 560;
                form.Height = 320;
                ListBox list = new ListBox() { Dock = DockStyle.Fill };
                foreach (X509Certificate2 cert in certificates)
                {
                    list.Items.Add(cert.GetNameInfo(X509NameType.SimpleName, false) + "  (" + cert.GetNameInfo(X509NameType.SimpleName, true) + ", " + cert.NotAfter.ToShortDateString() + ", " + cert.Thumbprint + ")");
                }
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button() { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                Panel buttons = new Panel() { Dock = DockStyle.Bottom, Height = 30 };
                buttons.Controls.Add(ok);
                buttons.Controls.Add(cancel);
                form.Controls.Add(list);
                form.Controls.Add(new Label() { Text = message, Dock = DockStyle.Top, Height = 30 });
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() == DialogResult.OK && list.SelectedIndex >= 0)
                {
                    selected.Add(certificates[list.SelectedIndex]);
                }
            }
            SynchronizationContext.SetSynchronizationContext(callerContext);
            return selected;
        }
    }
}
