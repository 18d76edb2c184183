/*
 * User control with two text boxes, one for a web site identifier and one for a virtual directory
 * alias. Each getter returns its box's current text unchanged, between Tracer entry and exit lines
 * that also record the returned value.
 */
using System.Windows.Forms;
using ElreVan.Utilities;

namespace TaldeRio.virtual_Directory
{
    public partial class VirtualDirInfoFetchControl : UserControl
    {
        public VirtualDirInfoFetchControl()
        {
            Tracer.LogEntrace();
            // InitializeComponent creates the text boxes that both getters read, so it has to run
            // before either getter is called.
            this.InitializeComponent();
            Tracer.LogExit();
        }

        public string GetWebSiteIdentifier()
        {
            Tracer.LogEntrace();

            string websiteidentifier = string.Empty;
            websiteidentifier = this.tbWebSiteIdentifier.Text;

            Tracer.LogExit(websiteidentifier);
            return websiteidentifier;
        }

        public string GetAlias()
        {
            Tracer.LogEntrace();

            string alias = string.Empty;
            alias = this.tbAlias.Text;

            Tracer.LogExit(alias);
            return alias;
        }
    }
}
