using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    /// <summary>
    /// JSON model for further session statistics: shock and other pause figures, counts of removed
    /// foreign objects and baby cries, and the surface type. Nullable properties accept null when
    /// read and are dropped from the written JSON when null.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprTrainingStatisticsOthers
    { 
        [JsonProperty("average_shock_pauses", Required = Required.AllowNull)]
        public double? AverageShockPauses { get; set; }
        
        [JsonProperty("average_time_of_other_pauses", Required = Required.AllowNull)]
        public double? AverageTimeOfOtherPauses { get; set; }
        
        [JsonProperty("foreign_objects_removed_count", Required = Required.AllowNull)]
        public int? ForeignObjectsRemovedCount { get; set; }
        
        [JsonProperty("baby_cries_count", Required = Required.AllowNull)]
        public int? BabyCriesCount { get; set; }
        
        [JsonProperty("percentage_of_other_pauses", Required = Required.AllowNull)]
        public double? PercentageOfOtherPauses { get; set; }
        
        [JsonProperty("percentage_shock_pauses", Required = Required.AllowNull)]
        public double? PercentageShockPauses { get; set; }
        
        /// <summary>
        /// A free-form string with no enum or validation, so any value, including null, passes
        /// through as given.
        /// </summary>
        [JsonProperty("surface_type", Required = Required.AllowNull)]
        public string SurfaceType { get; set; }
    }
}
