using System.Drawing;

namespace WebSiteConfiguration.Properties
{
    /// <summary>
    /// The images the designers put on the buttons. The art is missing, so each one is a blank
    /// placeholder PNG embedded beside this file.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap certificate
        {
            get
            {
                return new Bitmap(typeof(Resources), "certificate.png");
            }
        }

        internal static Bitmap createcertificate
        {
            get
            {
                return new Bitmap(typeof(Resources), "createcertificate.png");
            }
        }

        internal static Bitmap ok
        {
            get
            {
                return new Bitmap(typeof(Resources), "ok.png");
            }
        }
    }
}
