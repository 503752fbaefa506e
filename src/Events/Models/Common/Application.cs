/*
 * Holds the application locale plus optional start and ready timestamps as long values; null
 * timestamps are left out of written JSON, and reading fails unless locale is present and
 * non-null.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Application
    {
        #region fields

		[JsonProperty("locale", Required = Required.Always)]
		public string Locale { get; set; }

        [JsonProperty("app_start_timestamp", Required = Required.AllowNull)]
        public long? ApplicationStartTimestamp { get; set; }

        [JsonProperty("app_ready_timestamp", Required = Required.AllowNull)]
        public long? ApplicationReadyTimestamp { get; set; }

        #endregion fields
    }
}
