/*
 * Kind of link a NetworkConnected event reports; Wifi writes as 1.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum NetworkType
    {
        Ethernet,
        Wifi,
        Mobile
    }
}
