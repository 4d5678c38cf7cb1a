/*
 * Reads and writes text files on Android. Reads always use the app's personal folder, while
 * listing and storing default to it but accept another folder. The download variants pass an
 * external folder, chosen by OS version in GetExternalStoragePath, into those methods.
 */
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.OS;
using RENBEVIA.Foundation.Logger;
using Environment = System.Environment;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class FileStorageService : IFileStorageService
    {
        public IList<string> GetAllFilesInDownloadFolder()
        {
            var downloadPath = GetExternalStoragePath();
            return GetAllFilesInSpecialFolder(downloadPath);
        }

        public IList<string> GetAllFilesInSpecialFolder(string path = null)
        {
            var folderPath = path ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            return Directory.GetFiles(folderPath);
        }

        public IEnumerable<string> ReadLines(string fileName)
        {
            var localPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = Path.Combine(localPath, fileName);

            // File.ReadLines is lazy: the file is opened and read only while the caller
            // enumerates, and it stays open until enumeration ends.
            return File.ReadLines(path);
        }

        public string ReadText(string fileName)
        {
            var localPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = Path.Combine(localPath, fileName);

            return File.ReadAllText(path);
        }

        public void StoreText(string fileName, string text, string path = null)
        {
            var localPath = path ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var filePath = Path.Combine(localPath, fileName);

            File.WriteAllText(filePath, text);
        }

        public void StoreTextToDownloadFolder(string fileName, string text)
        {
            StoreText(fileName, text, GetExternalStoragePath());
        }

        private static string GetExternalStoragePath()
        {
            string path;
            // Above Android 10 (Q) the app-specific external Documents folder is used; otherwise
            // the public Downloads folder is used.
            if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
            {
                path = Application.Context.GetExternalFilesDir(global::Android.OS.Environment.DirectoryDocuments)?.AbsolutePath ?? string.Empty;
            }
            else
            {
                path = global::Android.OS.Environment.GetExternalStoragePublicDirectory(global::Android.OS.Environment.DirectoryDownloads)?.AbsolutePath ?? string.Empty;
            }

            // An empty result is still returned. StoreText then combines it to the bare file name,
            // and Directory.GetFiles throws for an empty path.
            if (path == string.Empty)
            {
                Log.Warning("Path for files in download folder could not be resolved!");
            }

            return path;
        }
    }
}
