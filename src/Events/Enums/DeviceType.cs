namespace Zalrevel.Events.Models.Enums
{
    /// <summary>
    /// Make sure names are lower case because the server uses strtolower on the values
    /// </summary>
    public enum DeviceType
    {
        //See: android.os.Build.DEVICE
        Tablet,
        /// <summary>
        /// Values are implicit: Tablet is 0, Mobile 1, Simcapture 2, Desktop 3; inserting a member
        /// renumbers later ones.
        /// </summary>
        Mobile,
        Simcapture,
        Desktop
    }
}
