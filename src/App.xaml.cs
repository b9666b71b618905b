/*
 * Runs the WPF application by handing control to a QueueApplication when the Startup event fires,
 * with error reporting initialized first. An exception escaping start-up is shown in a message
 * box, and the application is then shut down.
 */
using System;
using System.Threading;
using System.Windows;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.Common.Interfaces.System;

namespace Daldarix.Applications.Queue
{
    public partial class App : Application
    {
        public App()
        {
            // Naming the thread makes it easy to pick out in debuggers and diagnostic output.
            Thread.CurrentThread.Name = "Main Application";

            Startup += AppStartup;
        }

        private void AppStartup(object sender, StartupEventArgs e)
        {
            try
            {
                Run(e.Args);
            }
            catch (Exception exception)
            {
                MessageBox.Show("SOLIDWORKS Queue Client has encountered an error.\n\n" + exception, "Error",
                    MessageBoxButton.OK, MessageBoxImage.Hand);
                // QueueApplication switches to explicit shutdown mode before it can fail, so the
                // process must be ended here.
                Shutdown();
            }
        }

        private static void Run(string[] args)
        {
            ErrorReporting.Initialize();
            QueueApplication application = new QueueApplication();
            application.Start();
        }
    }
}
