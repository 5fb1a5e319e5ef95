namespace Rennerio.Web.API.Framework
{
    /// <summary>
    /// Entry of geocoded_waypoints in the directions JSON reply; none of its fields is read.
    /// </summary>
    public class GeocodedWaypoint
    {
    }
}
