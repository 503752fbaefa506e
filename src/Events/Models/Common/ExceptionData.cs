/*
 * Captures a .NET exception for GeneralLog. The second constructor copies the type name, message,
 * stack trace and source from the exception, and a Context can be attached afterwards.
 */
using Newtonsoft.Json;

namespace Zalrevel.Events.Models.Common
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class ExceptionData
    {
        #region fields

        [JsonProperty("type", Required = Required.Always)]
        public string Type { get; set; }

        [JsonProperty("message", Required = Required.AllowNull)]
        public string Message { get; set; }

        [JsonProperty("stack_trace", Required = Required.AllowNull)]
        public string StackTrace { get; set; }

        [JsonProperty("source", Required = Required.AllowNull)]
        public string Source { get; set; }

        [JsonProperty("exception_context", Required = Required.Always)]
        public ExceptionContext ExceptionContext { get; set; }

        [JsonProperty("context", Required = Required.AllowNull)]
        public Context Context { get; set; }

        #endregion fields

        #region ctors

        /// <summary>
        /// Json.NET uses this public parameterless constructor when reading, in preference to the
        /// parameterised one.
        /// </summary>
        public ExceptionData()
        {
            
        }

        public ExceptionData(System.Exception e, ExceptionContext exceptionContext)
        {
            // GetType().Name gives the short type name without its namespace, for example
            // InvalidOperationException; a null e throws here.
            this.Type = e.GetType().Name;
            this.Message = e.Message;
            // StackTrace is null for an exception that was created but never thrown, and the key
            // is then omitted from output.
            this.StackTrace = e.StackTrace;
            this.Source = e.Source;
            this.ExceptionContext = exceptionContext;
        }

        #endregion ctors
    }
}
