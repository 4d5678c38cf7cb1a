// Stand-in for Xamarin.Essentials (not served by NuGet here; its Android part needs the device): the device's
// granted permissions are the set Granted, and its user allows each request.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public static readonly HashSet<string> Granted = new HashSet<string>();

        public class BasePlatformPermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions { get; } = new (string androidPermission, bool isRuntime)[0];

            public Task<PermissionStatus> CheckStatusAsync()
            {
                // No manifest check here; Xamarin.Essentials throws PermissionException for an
                // undeclared permission.
                bool granted = RequiredPermissions.All(permission => Granted.Contains(permission.androidPermission));
                return Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
            }

            public Task<PermissionStatus> RequestAsync()
            {
                foreach (var permission in RequiredPermissions.Where(permission => permission.isRuntime))
                {
                    Granted.Add(permission.androidPermission);
                }

                return CheckStatusAsync();
            }
        }
    }
}
