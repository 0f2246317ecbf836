/*
 * Writes a config with two pools and two sites, then checks that IIS7 removes only pool A and site
 * S and that the unknown name "none" changes nothing.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Privobex.BuildMaster.Uninstaller
{
    public class IIS7Tests
    {
        [Fact]
        public void DeletesOnlyTheNamedPoolAndSite()
        {
            // The stub reads and saves applicationHost.config by relative path, so each run first
            // switches to a fresh folder.
            Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
            File.WriteAllText("applicationHost.config",
                "<c><applicationPools><add name='A'/><add name='B'/></applicationPools><sites><site name='S'/><site name='T'/></sites></c>");

            var iis = new IIS7();
            iis.DeleteAppPool("A");
            iis.DeleteWebSite("S");
            iis.DeleteWebSite("none");

            Assert.Equal("<c><applicationPools><add name=\"B\" /></applicationPools><sites><site name=\"T\" /></sites></c>",
                XDocument.Load("applicationHost.config").ToString(SaveOptions.DisableFormatting));
        }
    }
}
