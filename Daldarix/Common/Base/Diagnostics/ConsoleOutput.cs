/*
 * Prints a message when its level is within DebugLevel. Process-wide static flags choose whether
 * it goes to the console, the debugger output, both or neither.
 */
using System;
using System.Diagnostics;

namespace Daldarix.Common.Base.Diagnostics
{
    public static class ConsoleOutput
    {
        public enum Levels
        {
            ERROR,
            ALL
        }

        public static Levels DebugLevel { get; set; }

        public static bool PrintToConsole { get; set; } = true;

        public static bool PrintToDebugger { get; set; }

        public static void Print(Levels level, string message)
        {
            // ERROR is 0 and ALL is 1. DebugLevel defaults to ERROR, so an ALL message (1 > 0) is
            // dropped until DebugLevel is set to ALL.
            if (level > DebugLevel)
            {
                return;
            }
            if (PrintToConsole)
            {
                Console.WriteLine(message);
            }
            if (PrintToDebugger)
            {
                Debug.WriteLine(message);
            }
        }
    }
}
