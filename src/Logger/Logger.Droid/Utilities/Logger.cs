/*
 * Sets up logging on Android once. It hands the locator to BasicLocator and registers the Android
 * file storage, diagnostics, console output and storage permission services as singletons. It then
 * passes the same collection and locator to LoggerBase.Init.
 */
using Android.App;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger.Internals;

namespace RENBEVIA.Foundation.Logger.Droid
{
    /// <summary>
    /// Logger for Android.
    /// </summary>
    public static class Logger
    {
        private static bool _initialized;

        /// <summary>
        /// initializes Logger
        /// </summary>
        /// <param name="serviceCollection">service collection</param>
        /// <param name="basicLocator">basic locator</param>
        /// <param name="activity">main activity for android (this)</param>
        [System.Obsolete("Use overload without activity parameter")]
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator, Activity activity)
        {
            // The activity is ignored, so both overloads do the same setup.
            Init(serviceCollection, basicLocator);
        }

        /// <summary>
        /// initializes Logger
        /// </summary>
        /// <param name="serviceCollection">service collection</param>
        /// <param name="basicLocator">basic locator</param>
        public static void Init(IBasicServiceCollection serviceCollection, IBasicLocator basicLocator)
        {
            // Later calls return without touching the new collection or locator.
            if (_initialized)
            {
                return;
            }

            BasicLocator.Initialize(basicLocator);

            serviceCollection.RegisterSingleton<IFileStorageService, FileStorageService>();
            serviceCollection.RegisterSingleton<IDiagnosticService, DiagnosticService>();
            serviceCollection.RegisterSingleton<IOutput, Output>();
            serviceCollection.RegisterSingleton<IStoragePermission, StoragePermission>();
            LoggerBase.Init(serviceCollection, basicLocator);

            // The flag is set last, so if any step throws it stays false and a later call runs the
            // whole setup again.
            _initialized = true;
        }
    }
}
