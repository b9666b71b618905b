/*
 * Declares the hierarchical context for the queue application as a child of IRootContext, doubling
 * as the app-framework bootstrap context. Members are grouped into UI, backend, settings,
 * view-model and licensing services, most paired with a concrete type by an Implementation
 * attribute. QueueApplication promotes this context as the default, reads shared settings from it
 * and resolves the controller from it.
 */
using System.Reflection;
using Daldarix.Common.AppFramework.Contexts;
using Daldarix.Common.Base.Diagnostics;
using Daldarix.Common.Interfaces.Forms;
using Daldarix.Common.Interfaces.System;
using Daldarix.ObjectPanarchy.Panarchy;
using Daldarix.ObjectPanarchy.Panarchy.Attributes;
using Daldarix.Presentation.BasicControls.Notifications;
using Daldarix.Presentation.BasicControls.UserWarnings;
using Daldarix.Presentation.Interfaces.Notifications;
using Daldarix.Queue.ApplicationLayer;
using Daldarix.Queue.ApplicationLayer.Interfaces;
using Daldarix.Queue.ApplicationLayer.ViewModels;
using Daldarix.Common.Interfaces.UI;
using Daldarix.Common.Licensing.LicensingSolidworks;

namespace Daldarix.Applications.Queue
{
    [Obfuscation(Exclude = true)]
    [Parent(typeof(IRootContext))]
    public interface IQueueApplicationContext : IHierarchicalContext, IAppFrameworkBootstrapContext
    {
        #region UI

        /// <summary>
        /// The new modifier hides a same-named member inherited from a base interface, so this
        /// context's own binding applies to it.
        /// </summary>
        [Implementation(typeof(Daldarix.Presentation.BasicControls.Notifications.Notifications))]
        new INotifications Notifications { get; }

        [Implementation(typeof(NotificationViewModel))]
        INotificationViewModel CreateNotificationViewModel();

        [Implementation(typeof(UserWarningsManager))]
        new IUserWarnings UserWarnings { get; }

        #endregion

        #region Backend

        [Implementation(typeof(QueueApplicationController))]
        new IQueueApplicationController QueueApplicationController { get; }

        /// <summary>
        /// CUDA queries go to DummyCudaInfo, which reports no device, so nothing here depends on a
        /// real GPU query.
        /// </summary>
        [Implementation(typeof(DummyCudaInfo))]
        ICudaInfo CudaInfo { get; }

        [Implementation(typeof (DummyDirectXInfo))]
        IDirectXInfo DirectXInfo { get; }

        #endregion Backend

        #region Settings

        /// <summary>
        /// Two Provides attributes publish the one settings object under both its concrete type and
        /// IProductSettings.
        /// </summary>
        [Provides(typeof(QueueProductSettings))]
        [Provides(typeof(IProductSettings))]
        new QueueProductSettings QueueProductSettings { get; }

        #endregion Settings

        #region ViewModels

        /// <summary>
        /// Unlike the services above, QueueViewModel and SwxLicenseController carry no
        /// Implementation attribute.
        /// </summary>
        new QueueViewModel QueueViewModel { get; }

        #endregion

        #region Solidworks

        SwxLicenseController SwxLicenseController { get; }

        #endregion

    }
}
