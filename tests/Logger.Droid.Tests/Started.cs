using System;
using System.IO;
using RENBEVIA.Foundation.Locator.Basic;
using Xunit;

// Logger.Init takes effect once per process, and the console and the stand-ins' settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    internal static class Started
    {
        /// <summary>
        /// The static initializer runs once, so Init happens once per process, whichever test
        /// touches Container first.
        /// </summary>
        internal static readonly BasicContainer Container = Start();

        private static BasicContainer Start()
        {
            // Android always has the personal folder, but a test host may not, so it is made
            // before anything stores there.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify));
            BasicContainer container = new BasicContainer();
            Logger.Init(container, container);
            return container;
        }
    }
}
