using System;
using System.Reflection;
using System.Windows.Forms;
using WebSiteConfiguration;

namespace Example
{
    /// <summary>
    /// Does the host program's part: puts CreateWebSiteOrVDir on a Form in the mode named by the
    /// argument ("site", or virtual directory when none is given) and prints what it collected
    /// when the window is closed.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            CreateWebSiteOrVDir createWebSiteOrVDir = new CreateWebSiteOrVDir();
            createWebSiteOrVDir.SetConfigMode = !(args.Length > 0 && args[0] == "site");

            Form form = new Form();
            form.Text = "Create web site or virtual directory";
            form.ClientSize = createWebSiteOrVDir.Size;
            form.Controls.Add(createWebSiteOrVDir);
            form.FormClosed += delegate
            {
                VirorWebDetails details = createWebSiteOrVDir.GetAllDetails();
                foreach (PropertyInfo property in typeof(VirorWebDetails).GetProperties())
                {
                    Console.WriteLine(property.Name + ": " + property.GetValue(details));
                }
            };
            Application.Run(form);
        }
    }
}
