// Stand-in for the Android host (no Android workload or device here): the external storage is the folder
// ExternalStorageRoot, null when none is mounted.
using System.IO;

namespace Android.OS
{
    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDownloads = "Download";

        public static string ExternalStorageRoot { get; set; }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            return MountedFolder(type);
        }

        internal static Java.IO.File MountedFolder(string relativePath)
        {
            if (ExternalStorageRoot == null)
            {
                return null;
            }

            string path = Path.Combine(ExternalStorageRoot, relativePath);
            // This creates the folder, unlike Android, whose public directory may not exist yet.
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
