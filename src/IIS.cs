/*
 * Abstract contract for removing an IIS application pool or web site by name.
 */
namespace Privobex.BuildMaster.Uninstaller
{
    internal abstract class IIS
    {
        public abstract void DeleteAppPool(string name);
        public abstract void DeleteWebSite(string name);
    }
}
