
/*
 * One geofence member, OTHER, with the value 0.
 */
namespace LorsaDex.Constants
{
    public enum DefaultGeofences
    {
        [EnumDescription("Other")]
        OTHER = 0
    }
}
