/*
 * Checks two helpers outside the screens: the i18n translation table, and the
 * Costura.AssemblyLoader type found in the application assembly.
 */
using ConfigLinkNetwork.Forms;
using ConfigLinkNetwork.Tools;
using System.IO;
using System.Reflection;
using Xunit;

namespace ConfigLinkNetwork.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void Translate_GivesTheFrenchLabel_OrTheTextItselfWhereTheTableHasNone()
        {
            // A known key maps to its French label, and text that has no entry in the table comes
            // back unchanged.
            Assert.Equal("Nom du réseau (SSID)", i18n.Singleton.Translate("SSID"));
            Assert.Equal("Voulez-vous recommencer?", i18n.Singleton.Translate("Voulez-vous recommencer?"));
        }

        [Fact]
        public void AssemblyLoader_FindsAnEmbeddedAssembly()
        {
            // LoadStream is non-public and static, so reflection has to find it by its exact
            // single-string signature.
            MethodInfo loadStream = typeof(MainForm).Assembly.GetType("Costura.AssemblyLoader")
                .GetMethod("LoadStream", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string) }, null);

            using (MemoryStream stream = (MemoryStream)loadStream.Invoke(null, new object[] { "costura.simplewifi.dll.compressed" }))
            {
                // The stream returned for the compressed resource must match the SimpleWifi
                // assembly on disk byte for byte.
                Assert.Equal(File.ReadAllBytes(typeof(SimpleWifi.Wifi).Assembly.Location), stream.ToArray());
            }
        }
    }
}
