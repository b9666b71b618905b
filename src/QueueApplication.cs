/*
 * Boots the queue client in stages. It creates a standalone context manager, promotes the queue
 * application context, and applies culture and UI theme from shared settings. It then starts the
 * IQueueApplicationController and ends the WPF application when that controller raises Exited. A
 * failure creating the manager or starting the controller shows a message box and shuts down
 * instead of propagating. Start is meant to run once per instance; a second call throws.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows;
using Daldarix.Common.AppFramework.Contexts;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.LocalizationResources.ApplicationsResources;
using Daldarix.ObjectPanarchy.Panarchy;
using Daldarix.Queue.ApplicationLayer.Interfaces;

namespace Daldarix.Applications.Queue
{
    [Obfuscation(Exclude = true)]
    class QueueApplication
    {
        #region Fields

        private IContextManager contextManager;
        private IQueueApplicationContext applicationContext;

        #endregion

        #region Methods

        public void Start()
        {
            // Explicit mode keeps the process alive when windows close, so it ends only through a
            // Shutdown call, such as the ones in this class.
            Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;

            // A second Start would replace the existing manager and context, so it is refused.
            if (contextManager != null)
            {
                throw new Exception("ContextManager already initialized");
            }

            try
            {
                contextManager = ContextManager.CreateStandaloneManager();
            }
            catch
            {
                MessageBox.Show(ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_cannot_start_Message,
                    ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Message, MessageBoxButton.OK, MessageBoxImage.Hand);
                Application.Current.Shutdown();
                return;
            }

            applicationContext = contextManager.PromoteDefault<IQueueApplicationContext>();

            // Formatting and parsing use the invariant culture, while UI text follows the user's
            // chosen UI culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = applicationContext.SharedApplicationSettings.UserUICulture;

            // A missing theme setting falls back to Dark, which yields the resource path
            // .../Themes/DarkTheme.xaml.
            string currentUiTheme = applicationContext.SharedApplicationSettings.CurrentUITheme ?? "Dark";

            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary
            {
                Source = new Uri(string.Format("pack://application:,,,/Daldarix.Presentation.BasicControls;component/Themes/{0}Theme.xaml", currentUiTheme), UriKind.Absolute)
            });

            try
            {
                ConsoleOutput.DebugLevel = ConsoleOutput.Levels.ALL;
                ConsoleOutput.PrintToConsole = false;
                ConsoleOutput.PrintToDebugger = true;
                IQueueApplicationController application = applicationContext.Get<IQueueApplicationController>();
                // Subscribing before Start means an Exited raised during start-up still shuts the
                // application down.
                application.Exited += (sender, args) => { Shutdown(); };
                application.Start();
            }
            catch (Exception exception)
            {
                // ReSharper disable once LocalizableElement
                MessageBox.Show(ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Client_cannot_start_Message + exception,
                    ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Client_Message, MessageBoxButton.OK, MessageBoxImage.Hand);
                Shutdown();
            }
        }

        private void Shutdown()
        {
            Application.Current.Shutdown();
        }

        #endregion
    }
}
