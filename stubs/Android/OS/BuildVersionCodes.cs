// Stand-in for the Android host (no Android workload or device here): API levels.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Q = 29,
        R = 30
    }
}
