/*
 * Removes an IIS application pool or web site by name using the ServerManager API. Each delete
 * opens its own ServerManager, finds the first entry with a matching name, removes it if found,
 * and commits the change.
 */
using System;
using System.Collections.Generic;
using Microsoft.Web.Administration;

namespace Privobex.BuildMaster.Uninstaller
{
    internal sealed class IIS7 : IIS
    {
        public IIS7()
        {
            // If a ServerManager cannot be created, the exception is thrown here, when the object
            // is constructed, rather than at the first delete.
            using (new ServerManager()) { }
        }

        public override void DeleteAppPool(string name)
        {
            using (var serverManager = new ServerManager())
            {
                var appPool = FindItem(serverManager.ApplicationPools, p => p.Name == name);
                if (appPool != null)
                    serverManager.ApplicationPools.Remove(appPool);

                // Changes are committed even when no entry matched, so a missing name is not
                // treated as an error.
                serverManager.CommitChanges();
            }
        }

        public override void DeleteWebSite(string name)
        {
            using (var serverManager = new ServerManager())
            {
                var site = FindItem(serverManager.Sites, s => s.Name == name);
                if (site != null)
                    serverManager.Sites.Remove(site);

                serverManager.CommitChanges();
            }
        }

        /// <summary>
        /// Returns the first item that matches, or null if none do. If several items share a name,
        /// only the first is removed.
        /// </summary>
        private static T FindItem<T>(IEnumerable<T> items, Predicate<T> testItem) where T : class
        {
            foreach (var item in items)
            {
                if (testItem(item))
                    return item;
            }

            return null;
        }
    }
}
