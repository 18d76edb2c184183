using System.Resources;

namespace ElreVan.Utilities
{
    /// <summary>
    /// Gives the message texts kept in Resource.resx, the string resource file beside this class.
    /// </summary>
    public static class Resource
    {
        private static readonly ResourceManager messages = new ResourceManager(typeof(Resource));

        public static string GetMessageValue(string key)
        {
            return messages.GetString(key);
        }
    }
}
