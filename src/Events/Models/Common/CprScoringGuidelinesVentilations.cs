/*
 * JSON model for ventilation scoring limits: minimum and maximum rate in ventilations per minute
 * and minimum and maximum volume in millilitres. Properties are nullable and accept null when
 * read, and any that are null are omitted from the written JSON.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprScoringGuidelinesVentilations
    {
        #region fields

        [JsonProperty("max_rate_vent_per_minute", Required = Required.AllowNull)]
        public int? MaxRateVentPerMinute { get; set; }
        
        [JsonProperty("max_volume_ml", Required = Required.AllowNull)]
        public int? MaxVolumeMl { get; set; }
        
        [JsonProperty("min_rate_vent_per_minute", Required = Required.AllowNull)]
        public int? MinRateVentPerMinute { get; set; }
        
        [JsonProperty("min_volume_ml", Required = Required.AllowNull)]
        public int? MinVolumeMl { get; set; }

        #endregion fields
    }
}
