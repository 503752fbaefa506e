/*
 * Groups the optional identifiers that tie an event to a manikin, organisations, users, a training
 * session and a scenario. Most event models embed it, and unset ids are simply omitted, so a
 * Context with nothing set writes as {}.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class Context
    {
        #region fields

        /// <summary>
        /// Each id is a plain string with Required.AllowNull, so incoming JSON must carry all seven
        /// keys, though any of them may hold null.
        /// </summary>
        [JsonProperty("manikin_connect_id", Required = Required.AllowNull)]
        public string ManikinConnectId { get; set; }

        [JsonProperty("simcapture_organisation_id", Required = Required.AllowNull)]
        public string SimcaptureOrganisationId { get; set; }

        [JsonProperty("simcapture_user_id", Required = Required.AllowNull)]
        public string SimcaptureUserId { get; set; }

		[JsonProperty("zalrevel_connect_organisation_id", Required = Required.AllowNull)]
		public string ZalrevelConnectOrganisationId { get; set; }

		[JsonProperty("zalrevel_connect_user_id", Required = Required.AllowNull)]
		public string ZalrevelConnectUserId { get; set; }

		[JsonProperty("training_session_id", Required = Required.AllowNull)]
		public string TrainingSessionId { get; set; }
		
		[JsonProperty("training_scenario_id", Required = Required.AllowNull)]
		public string TrainingScenarioId { get; set; }

		#endregion fields
	}
}
