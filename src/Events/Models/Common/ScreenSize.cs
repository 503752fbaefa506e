/*
 * JSON model for a width and height pair; both keys must be present when read, and unset values
 * serialize as 0.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ScreenSize
    {
        #region fields

        [JsonProperty("width", Required = Required.Always)]
        public int Width  { get; set; }
        
        [JsonProperty("height", Required = Required.Always)]
        public int Height { get; set; }

        #endregion fields
    }
}
