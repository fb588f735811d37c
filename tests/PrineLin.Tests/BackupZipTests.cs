/*
 * Builds a temporary client folder that holds a file and a sub-folder with a file. It zips the
 * folder with FileTools.CreateZipFile and extracts the zip into a second temporary folder.
 */
using System.IO;
using DormeVik.ToolClasses;
using Xunit;

namespace PrineLin.Tests
{
    public class BackupZipTests
    {
        [Fact]
        public void ClientFolderIsZippedAndUnzippedBack()
        {
            string client = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllBytes(Path.Combine(client, "JalraVia.dxdb"), new byte[] { 1, 2, 3 });
            Directory.CreateDirectory(Path.Combine(client, "Letters"));
            File.WriteAllText(Path.Combine(client, "Letters", "engagement.txt"), "signed");

            string zip = FileTools.CreateZipFile(client, "Client.zip");
            string restored = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

            // The asserts expect both files back at their paths relative to the client folder, the
            // nested one included.
            Assert.True(FileTools.ExtractZipFile(zip, restored));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(restored, "JalraVia.dxdb")));
            Assert.Equal("signed", File.ReadAllText(Path.Combine(restored, "Letters", "engagement.txt")));
        }
    }
}
