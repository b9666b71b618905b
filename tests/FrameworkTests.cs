/*
 * Tests that shared settings come from the file or from defaults, that console output respects its
 * level and chosen targets, and that the start messages resolve in the localization resources.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using Daldarix.Common.AppFramework.Contexts;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.LocalizationResources.ApplicationsResources;
using Xunit;

namespace Daldarix.Applications.Queue.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void SharedSettingsComeFromTheFileElseDefaults()
        {
            // On Linux the application-data folder follows XDG_CONFIG_HOME.
            string folder = Directory.CreateTempSubdirectory().FullName;
            // Set before construction, because the settings read their file only in the
            // constructor. The variable stays set for the rest of the process.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The fresh folder has no settings file yet, so both defaults apply.
            SharedApplicationSettings defaults = new SharedApplicationSettings();
            Assert.Equal(CultureInfo.CurrentUICulture, defaults.UserUICulture);
            Assert.Null(defaults.CurrentUITheme);

            // The file is written after the first instance exists, and only the second instance
            // reads it.
            Directory.CreateDirectory(Path.Combine(folder, "Daldarix"));
            File.WriteAllText(Path.Combine(folder, "Daldarix", "SharedApplicationSettings.xml"),
                "<Settings><UserUICulture>de-DE</UserUICulture><CurrentUITheme>Light</CurrentUITheme></Settings>");
            SharedApplicationSettings settings = new SharedApplicationSettings();
            Assert.Equal("de-DE", settings.UserUICulture.Name);
            Assert.Equal("Light", settings.CurrentUITheme);
        }

        [Fact]
        public void ConsoleOutputWritesWithinItsLevelToTheChosenTargets()
        {
            // Console output is captured by redirecting Console.Out. Debugger output is checked
            // through an added trace listener.
            StringWriter console = new StringWriter(), debugger = new StringWriter();
            Console.SetOut(console);
            Trace.Listeners.Add(new TextWriterTraceListener(debugger));
            ConsoleOutput.DebugLevel = ConsoleOutput.Levels.ERROR;
            // ALL is above the ERROR level, so "detail" reaches neither target.
            ConsoleOutput.Print(ConsoleOutput.Levels.ALL, "detail");
            ConsoleOutput.Print(ConsoleOutput.Levels.ERROR, "console");
            // With the targets swapped, only "debugger" goes out, and only to the debugger writer.
            ConsoleOutput.PrintToConsole = false;
            ConsoleOutput.PrintToDebugger = true;
            ConsoleOutput.Print(ConsoleOutput.Levels.ERROR, "debugger");

            Assert.Equal("console" + Environment.NewLine, console.ToString());
            Assert.Equal("debugger" + Environment.NewLine, debugger.ToString());
        }

        [Fact]
        public void StartMessagesResolve()
        {
            // Each start message must resolve to a non-empty string.
            Assert.All(new[] { ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_cannot_start_Message,
                ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Message,
                ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Client_cannot_start_Message,
                ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Client_Message }, Assert.NotEmpty);
        }
    }
}
