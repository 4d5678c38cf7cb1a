/*
 * Declares the external-storage permissions the logger needs, so Xamarin.Essentials can check or
 * request them through IStoragePermission.
 */
using System.Collections.Generic;
using Xamarin.Essentials;

namespace RENBEVIA.Foundation.Logger.Droid
{
    /// <summary>
    /// Storage permission class.
    /// </summary>
    internal class StoragePermission : Permissions.BasePlatformPermission, IStoragePermission
    {
        /// <summary>
        /// Required Permissions
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                // Both read and write are marked as runtime permissions, and a new array is built
                // on each access.
                var list = new List<(string androidPermission, bool isRuntime)>();
                list.Add((global::Android.Manifest.Permission.ReadExternalStorage, true));
                list.Add((global::Android.Manifest.Permission.WriteExternalStorage, true));

                return list.ToArray();
            }
        }
    }
}
