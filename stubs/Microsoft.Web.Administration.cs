// Stand-in for IIS's administration API: edits applicationHost.config in the working folder.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public sealed class ConfigurationElement
    {
        internal XElement Element;

        public string Name => (string)Element.Attribute("name");
    }

    public static class CollectionExtensions
    {
        public static void Remove(this IEnumerable<ConfigurationElement> items, ConfigurationElement item) =>
            item.Element.Remove();
    }

    public sealed class ServerManager : System.IDisposable
    {
        private const string ConfigPath = "applicationHost.config";
        private readonly XDocument document = XDocument.Load(ConfigPath);

        public IEnumerable<ConfigurationElement> ApplicationPools => Items("applicationPools", "add");
        public IEnumerable<ConfigurationElement> Sites => Items("sites", "site");

        public void CommitChanges() => document.Save(ConfigPath);
        /// <summary>
        /// Dispose does nothing in this stub, whereas the real ServerManager releases its
        /// configuration resources.
        /// </summary>
        public void Dispose() { }

        private IEnumerable<ConfigurationElement> Items(string parent, string child) =>
            document.Descendants(parent).Elements(child).Select(e => new ConfigurationElement { Element = e });
    }
}
