// Stand-in for the Android host (no Android workload or device here): the app's context.
namespace Android.App
{
    public class Application
    {
        public static Application Context { get; } = new Application();

        public Java.IO.File GetExternalFilesDir(string type)
        {
            // The package folder is fixed here, unlike Android, where it is the app's own package
            // name.
            return OS.Environment.MountedFolder(System.IO.Path.Combine("Android", "data", "com.renbevia.app", "files", type));
        }
    }
}
