/*
 * Opens a queue window whose data context is the injected view model, and raises Exited when that
 * window closes. Each call to Start opens another window, and each window raises Exited when it is
 * closed.
 */
using System;
using System.Windows;
using Daldarix.LocalizationResources.ApplicationsResources;
using Daldarix.Queue.ApplicationLayer.Interfaces;
using Daldarix.Queue.ApplicationLayer.ViewModels;

namespace Daldarix.Queue.ApplicationLayer
{
    public class QueueApplicationController : IQueueApplicationController
    {
        private readonly QueueViewModel queueViewModel;

        public QueueApplicationController(QueueViewModel queueViewModel)
        {
            this.queueViewModel = queueViewModel;
        }

        public event EventHandler Exited;

        public void Start()
        {
            Window window = new Window
            {
                Title = ApplicationsResource.QA_SOLIDWORKS_Visualize_Queue_Client_Message,
                DataContext = queueViewModel
            };
            // Resource references rather than fixed brushes, so the colours come from whichever
            // loaded dictionary defines these keys and follow it if it changes.
            window.SetResourceReference(Window.BackgroundProperty, "WindowBackgroundBrush");
            window.SetResourceReference(Window.ForegroundProperty, "WindowForegroundBrush");
            // The controller is the sender, and the null check lets the window close when nobody
            // has subscribed.
            window.Closed += (sender, args) => { Exited?.Invoke(this, EventArgs.Empty); };
            window.Show();
        }
    }
}
