/*
 * Pairs a compressions object and a ventilations object under those keys; either may be null and
 * is then left out of the written JSON.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class CprScoringGuidelines
    {
        #region fields

        [JsonProperty("compressions", Required = Required.AllowNull)]
        public CprScoringGuidelinesCompressions Compressions { get; set; }
        
        [JsonProperty("ventilations", Required = Required.AllowNull)]
        public CprScoringGuidelinesVentilations Ventilations { get; set; }

        #endregion fields
    }
}
