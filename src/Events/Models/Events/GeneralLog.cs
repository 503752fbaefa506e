/*
 * Log entry event holding a level, a required message and optional ExceptionData; build one with
 * the three-argument constructor, while Json.NET uses the empty one when reading.
 */
using Zalrevel.Events.Models.Common;
using Newtonsoft.Json;
using Zalrevel.Events.Models.Enums;
using Zalrevel.Events.Models.Attributes;

namespace Zalrevel.Events.Models
{
    [SchemaTypeDefinition]
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class GeneralLog
    {
        [JsonProperty("log_level", Required = Required.Always)]
        public LogLevel LogLevel { get; set; }

        [JsonProperty("message", Required = Required.Always)]
        public string Message { get; set; }

        [JsonProperty("exception_data", Required = Required.AllowNull)]
        public ExceptionData ExceptionData { get; set; }

        public GeneralLog()
        {
        }

        /// <summary>
        /// Stores its arguments as given; pass null for exceptionData on plain messages, and the
        /// exception_data key is then left out of the output.
        /// </summary>
        public GeneralLog(LogLevel logLevel, string message, ExceptionData exceptionData)
        {
            LogLevel = logLevel;
            Message = message;
            ExceptionData = exceptionData;
        }
    }
}
