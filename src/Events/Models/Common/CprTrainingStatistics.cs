/*
 * Bundles compression, ventilation and other training statistics objects under three keys; each
 * may be null and is then omitted, though incoming JSON must still contain all three keys.
 */
using Newtonsoft.Json;
using Zalrevel.Events.Models.Enums;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprTrainingStatistics
    {
        [JsonProperty("compressions", Required = Required.AllowNull)]
        public CprTrainingStatisticsCompressions Compressions { get; set; }
        
        [JsonProperty("ventilations", Required = Required.AllowNull)]
        public CprTrainingStatisticsVentilations Ventilations { get; set; }
        
        [JsonProperty("others", Required = Required.AllowNull)]
        public CprTrainingStatisticsOthers Others { get; set; }
    }
}
