/*
 * Checks the storage permission against the process-wide Granted set: it is denied once the set is
 * cleared, granted after a request, and requires read and write external storage as runtime
 * permissions.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xunit;

namespace RENBEVIA.Foundation.Logger.Droid.Tests
{
    public class StoragePermissionTests
    {
        [Fact]
        public async Task RequestGrantsTheStoragePermissions()
        {
            IStoragePermission permission = Started.Container.Resolve<IStoragePermission>();
            // Clearing the shared set makes the first check deny whatever earlier tests granted.
            Permissions.Granted.Clear();

            Assert.Equal(PermissionStatus.Denied, await permission.CheckStatusAsync());
            Assert.Equal(PermissionStatus.Granted, await permission.RequestAsync());
            (string, bool)[] required = { ("android.permission.READ_EXTERNAL_STORAGE", true), ("android.permission.WRITE_EXTERNAL_STORAGE", true) };
            Assert.Equal(required, ((Permissions.BasePlatformPermission)permission).RequiredPermissions);
        }
    }
}
