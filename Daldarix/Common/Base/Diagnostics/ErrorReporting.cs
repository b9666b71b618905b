/*
 * Subscribes to the domain's unhandled-exception event and prints each such exception at ERROR
 * level through ConsoleOutput. Calling Initialize again adds another handler.
 */
using System;

namespace Daldarix.Common.Base.Diagnostics
{
    public static class ErrorReporting
    {
        public static void Initialize()
        {
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
                ConsoleOutput.Print(ConsoleOutput.Levels.ERROR, args.ExceptionObject.ToString());
        }
    }
}
