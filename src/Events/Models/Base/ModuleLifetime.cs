using Newtonsoft.Json;
using Zalrevel.Events.Models.Common;

namespace Zalrevel.Events.Models.Base
{
    /// <summary>
    /// What every module lifetime event carries, beside the module's own metrics.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public abstract class ModuleLifetime
    {
        #region fields

        /// <summary>
        /// Parsing needs the key present but allows null; writing drops it when null.
        /// </summary>
        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        /// <summary>
        /// Parsing fails if this is absent or null.
        /// </summary>
        [JsonProperty("manikin", Required = Required.Always)]
        public Manikin Manikin { get; set; }

        #endregion fields
    }
}
