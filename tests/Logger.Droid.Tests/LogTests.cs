/*
 * Checks that Log.Warning writes exactly one console line naming the class and method that called
 * it.
 */
using System;
using System.IO;
using Xunit;

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    public class LogTests
    {
        [Fact]
        public void WarningWritesOneLineNamingItsCaller()
        {
            // Reading Started.Container runs Logger.Init before Log needs its locator.
            _ = Started.Container;
            StringWriter console = new StringWriter();
            Console.SetOut(console);

            Log.Warning("disk almost full");

            string caller = typeof(LogTests).FullName + "." + nameof(WarningWritesOneLineNamingItsCaller);
            Assert.Equal("Warning " + caller + ": disk almost full" + Environment.NewLine, console.ToString());
        }
    }
}
