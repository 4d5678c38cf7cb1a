// Stand-in for the Android host (no Android workload or device here): an activity.
namespace Android.App
{
    public class Activity
    {
    }
}
