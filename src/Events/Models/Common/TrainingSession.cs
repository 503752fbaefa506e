/*
 * Holds when a training session began, as a long timestamp, and how long it ran, as an int of
 * milliseconds; either is omitted when null.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class TrainingSession
    {
        #region fields

        [JsonProperty("session_begin_timestamp_ms", Required = Required.AllowNull)]
        public long? SessionBeginTimestampMs { get; set; }

        [JsonProperty("duration_ms", Required = Required.AllowNull)]
        public int? DurationMs { get; set; }

        #endregion fields
    }
}
