/*
 * Builds an application session start event and a general log that wraps a caught exception, then
 * prints each as JSON through Newtonsoft's JsonConvert.
 */
using System;
using Newtonsoft.Json;
using Zalrevel.Events.Models;
using Zalrevel.Events.Models.Common;
using Zalrevel.Events.Models.Enums;

// A training app announces its session start, then reports a caught exception.
var start = new ApplicationSessionStart
{
    Context = new Context { ZalrevelConnectUserId = "user-7" },
    Application = new Application { Locale = "en-US", ApplicationStartTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
    Device = new Device
    {
        Type = DeviceType.Tablet,
        Manufacturer = "Samsung",
        Model = "Galaxy Tab S9",
        Os = "android",
        OsVersion = "14",
        Locale = "en-US",
        ScreenSize = new ScreenSize { Width = 2560, Height = 1600 }
    }
};
Console.WriteLine(JsonConvert.SerializeObject(start));

try
{
    // Thrown and caught here so that the log carries a real exception with a stack trace.
    throw new InvalidOperationException("Manikin did not answer the pairing request");
}
catch (InvalidOperationException e)
{
    // The caller member, file and line are passed explicitly. The anonymous object ends up as the
    // additional data, as a JSON string.
    var context = new ExceptionContext("Main", "Program.cs", 27, new { attempt = 3 });
    var log = new GeneralLog(LogLevel.Error, "Pairing failed", new ExceptionData(e, context));
    Console.WriteLine(JsonConvert.SerializeObject(log));
}
