/*
 * JSON model for a latitude and longitude pair stored as single-precision floats; both keys are
 * required and cannot be null.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GeographicLocation
    {
        #region fields

        [JsonProperty("latitude", Required = Required.Always)]
        public float Latitude { get; set; }

        [JsonProperty("longitude", Required = Required.Always)]
        public float Longitude { get; set; }

        #endregion fields
    }
}
