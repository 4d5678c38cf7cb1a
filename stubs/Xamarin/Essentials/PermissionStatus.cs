// Stand-in for Xamarin.Essentials (not served by NuGet here; its Android part needs the device).
namespace Xamarin.Essentials
{
    /// <summary>
    /// Only two states here; Xamarin.Essentials also has Unknown, Disabled and Restricted.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Granted
    }
}
