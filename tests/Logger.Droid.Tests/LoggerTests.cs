/*
 * Checks that Logger.Init registers the four services and sets the current locator, and that a
 * later call changes nothing.
 */
using System.Collections.Generic;
using RENBEVIA.Foundation.Locator.Basic;
using Xunit;

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void InitRegistersTheAndroidServicesOnce()
        {
            BasicContainer container = Started.Container;

            Assert.NotNull(container.Resolve<IFileStorageService>());
            Assert.NotNull(container.Resolve<IDiagnosticService>());
            Assert.NotNull(container.Resolve<IOutput>());
            Assert.NotNull(container.Resolve<IStoragePermission>());
            Assert.Same(container, BasicLocator.Current);

            BasicContainer other = new BasicContainer();
            // A second call leaves BasicLocator.Current on the first container and registers
            // nothing in the new one, so resolving from it throws.
            Logger.Init(other, other);

            Assert.Same(container, BasicLocator.Current);
            Assert.Throws<KeyNotFoundException>(() => other.Resolve<IOutput>());
        }
    }
}
