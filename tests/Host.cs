using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebSiteConfiguration.Tests
{
    /// <summary>
    /// Joins the controls as a host program does (CreateWebSiteOrVDir on a shown Form), reaches
    /// the designer's private controls, and answers the modal windows that the code opens.
    /// </summary>
    internal static class Host
    {
        /// <summary>
        /// Runs a test on a CreateWebSiteOrVDir shown on a Form; a null mode leaves SetConfigMode
        /// unset, as a host that keeps the starting mode does.
        /// </summary>
        public static void Run(bool? configMode, Action<CreateWebSiteOrVDir> test)
        {
            using (Form form = new Form())
            {
                CreateWebSiteOrVDir createWebSiteOrVDir = new CreateWebSiteOrVDir();
                if (configMode.HasValue)
                {
                    createWebSiteOrVDir.SetConfigMode = configMode.Value;
                }
                form.Controls.Add(createWebSiteOrVDir);
                form.Show();
                Application.DoEvents();
                test(createWebSiteOrVDir);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises a control's event through its protected On... method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs action on the next modal window to open and closes it, so that the call that shows
        /// it returns. Returns what the action returned, once that call is over.
        /// </summary>
        public static Func<T> OnNextModal<T>(Func<Form, T> action)
        {
            T result = default(T);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (modal != null)
                {
                    timer.Stop();
                    result = action(modal);
                    modal.Close();
                }
            };
            timer.Start();
            return delegate
            {
                timer.Dispose();
                return result;
            };
        }

        /// <summary>The title and text of a message box (Mono's MessageBoxForm).</summary>
        public static string[] MessageOf(Form messageBox)
        {
            return new[] { messageBox.Text, Field<string>(messageBox, "msgbox_text") };
        }

        /// <summary>
        /// Turns SSL on, presses Select Certificate and runs action in the dialog, which is then
        /// closed unless the action closed it.
        /// </summary>
        public static T InCertificateDialog<T>(CreateWebSiteOrVDir createWebSiteOrVDir, Func<SSLCertificateListFrm, DataGridView, T> action)
        {
            Field<CheckBox>(createWebSiteOrVDir, "cbEnableSSL").Checked = true;
            Func<T> result = OnNextModal(dialog => action((SSLCertificateListFrm)dialog, Field<DataGridView>(Field<SSLCertificateList>(dialog, "sslCertificateList1"), "dgvCertificateList")));
            Field<Button>(createWebSiteOrVDir, "btSelectCertificate").PerformClick();
            return result();
        }

        public static List<string> StoreThumbprints()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            List<string> thumbprints = store.Certificates.Cast<X509Certificate2>().Select(certificate => certificate.Thumbprint).ToList();
            store.Close();
            return thumbprints;
        }

        /// <summary>
        /// Runs a test with the store's thumbprints as they were before it, then takes the
        /// certificates that the test added out of the store again.
        /// </summary>
        public static void RestoringStore(Action<List<string>> test)
        {
            List<string> before = StoreThumbprints();
            try
            {
                test(before);
            }
            finally
            {
                RemoveAddedSince(before);
            }
        }

        private static void RemoveAddedSince(List<string> before)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            foreach (X509Certificate2 certificate in store.Certificates.Cast<X509Certificate2>().Where(certificate => !before.Contains(certificate.Thumbprint)).ToList())
            {
                store.Remove(certificate);
            }
            store.Close();
        }
    }
}
