/*
 * Tests the resolved file storage with three cases: a round trip in the personal folder, where the
 * download folder lands for each API level under a fresh external root, and the warning that is
 * logged when no external storage is mounted.
 */
using System;
using System.IO;
using Android.OS;
using Xunit;

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    public class FileStorageServiceTests
    {
        /// <summary>
        /// Through Started, Logger.Init runs once, and every test gets the same service instance.
        /// </summary>
        private readonly IFileStorageService _fileStorage = Started.Container.Resolve<IFileStorageService>();

        [Fact]
        public void StoredTextReadsBack()
        {
            _fileStorage.StoreText("stored.txt", "first line\nsecond line");

            Assert.Equal("first line\nsecond line", _fileStorage.ReadText("stored.txt"));
            // ReadLines splits the stored text at the newline.
            Assert.Equal(new[] { "first line", "second line" }, _fileStorage.ReadLines("stored.txt"));
        }

        /// <summary>
        /// At API level R the file goes to the app's external Documents folder; at Q it goes to the
        /// public Download folder.
        /// </summary>
        [Theory]
        [InlineData(BuildVersionCodes.R, "Android/data/com.renbevia.app/files/Documents")]
        [InlineData(BuildVersionCodes.Q, "Download")]
        public void DownloadFolderFollowsTheApiLevel(BuildVersionCodes sdkInt, string folder)
        {
            // A fresh root for each case keeps files from earlier cases out of the exact one-file
            // listing.
            string root = Directory.CreateTempSubdirectory().FullName;
            Android.OS.Environment.ExternalStorageRoot = root;
            Build.VERSION.SdkInt = sdkInt;

            _fileStorage.StoreTextToDownloadFolder("download.txt", "downloaded");

            Assert.Equal(new[] { Path.Combine(root, folder, "download.txt") }, _fileStorage.GetAllFilesInDownloadFolder());
        }

        [Fact]
        public void UnresolvedDownloadFolderIsWarned()
        {
            Android.OS.Environment.ExternalStorageRoot = null;
            StringWriter console = new StringWriter();
            Console.SetOut(console);

            // With no root mounted, listing throws ArgumentException after writing a warning that
            // names the method resolving the path.
            Assert.Throws<ArgumentException>(() => _fileStorage.GetAllFilesInDownloadFolder());

            string caller = "RENBEVIA.Foundation.Logger.Droid.FileStorageService.GetExternalStoragePath";
            Assert.Equal("Warning " + caller + ": Path for files in download folder could not be resolved!" + System.Environment.NewLine, console.ToString());
        }
    }
}
