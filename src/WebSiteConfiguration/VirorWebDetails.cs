namespace WebSiteConfiguration
{
    /// <summary>
    /// What CreateWebSiteOrVDir.GetAllDetails collects: the virtual directory fields or the web
    /// site fields, whichever mode is set, and the SSL choice.
    /// </summary>
    public class VirorWebDetails
    {
        public bool IsSSLEnabled { get; set; }
        public bool IsVirtualDirectory { get; set; }
        public string thumbPrint { get; set; }
        public string SSLPort { get; set; }
        public string webIdentifier { get; set; }
        public string alias { get; set; }
        public string serverComment { get; set; }
        public string port { get; set; }
        public string IPaddress { get; set; }
        public string hostHeader { get; set; }
    }
}
