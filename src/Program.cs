/*
 * Removes the site named in args[0] and then the pool named in args[1], using IIS7.
 */
namespace Privobex.BuildMaster.Uninstaller
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            IIS iis = new IIS7();
            iis.DeleteWebSite(args[0]);
            iis.DeleteAppPool(args[1]);
        }
    }
}
