/*
 * Describes the host machine for ApplicationSessionStart: hardware type and maker, operating
 * system and version, OS locale, screen size, optional location, and network adapter addresses.
 * Type, manufacturer, model, os, os_version and locale are Required.Always, so reading fails
 * without them; every other member may be null and is then dropped from the written JSON.
 */
using System;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Enums;
using Zalrevel.Events.Models.Common;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Device
    {
        #region fields

        [JsonProperty("type", Required = Required.Always)]
        public DeviceType Type { get; set; }
        
        [JsonProperty("architecture", Required = Required.AllowNull)]
        public string Architecture { get; set; }    //eg: x86_64 etc #hyperlink https://stackoverflow.com/questions/12742198/c-sharp-check-os-bitness-for-windows-linux-mac
        
        [JsonProperty("manufacturer", Required = Required.Always)]
        public string Manufacturer { get; set; }

        [JsonProperty("model", Required = Required.Always)]
        public string Model { get; set; }           //eg: IdeaPad Y510P

        [JsonProperty("os", Required = Required.Always)]
        public string Os { get; set; }              //eg: windows, macos, linux, android, ios

        [JsonProperty("os_version", Required = Required.Always)]
        public string OsVersion { get; set; }

        [JsonProperty("screen_size", Required = Required.AllowNull)]
        public ScreenSize ScreenSize { get; set; }
        
        /// <summary>
        /// Kept apart from Application.Locale; ApplicationSessionStart carries both, so the two can
        /// differ.
        /// </summary>
        [JsonProperty("locale", Required = Required.Always)]
        public string Locale { get; set; } //osLocale

        #region geolocation

        /// <summary>
        /// may be null if location permission is not given
        /// </summary>
        [JsonProperty("geographic_location", Required = Required.AllowNull)]
        public GeographicLocation GeographicLocation { get; set; }

        /// <summary>
        /// City and country are plain strings beside GeographicLocation, so each can be set or left
        /// null independently of the others.
        /// </summary>
        [JsonProperty("city", Required = Required.AllowNull)]
        public string City { get; set; }

        [JsonProperty("country", Required = Required.AllowNull)]
        public string Country { get; set; }
        #endregion

        #region mac_addresses

        /// <summary>
        /// The three adapter addresses are independent optional strings; a machine without a given
        /// adapter leaves that one null, and it is omitted from output.
        /// </summary>
        [JsonProperty("ethernet_mac_address", Required = Required.AllowNull)]
        public string EthernetMacAddress { get; set; }

        [JsonProperty("wifi_mac_address", Required = Required.AllowNull)]
        public string WifiMacAddress { get; set; }

        [JsonProperty("mobile_mac_address", Required = Required.AllowNull)]
        public string MobileMacAddress { get; set; }

        #endregion mac_addresses

        #endregion fields
    }
}
