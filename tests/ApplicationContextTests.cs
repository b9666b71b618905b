/*
 * Tests the context framework through the queue application context. Members resolve to the
 * expected types. Properties return one shared object, while methods build a new one on each call.
 * Get finds objects by declared or provided type, and promotion is cached per manager.
 */
using System;
using Daldarix.Common.AppFramework.Contexts;
using Daldarix.Common.Interfaces.System;
using Daldarix.ObjectPanarchy.Panarchy;
using Daldarix.Presentation.BasicControls.Notifications;
using Daldarix.Queue.ApplicationLayer;
using Daldarix.Queue.ApplicationLayer.Interfaces;
using Xunit;

namespace Daldarix.Applications.Queue.Tests
{
    public class ApplicationContextTests
    {
        [Fact]
        public void PromotedContextResolvesItsMembers()
        {
            IQueueApplicationContext context = ContextManager.CreateStandaloneManager().PromoteDefault<IQueueApplicationContext>();

            Assert.IsType<QueueApplicationController>(context.Get<IQueueApplicationController>());
            Assert.Same(context.QueueProductSettings, context.Get<QueueProductSettings>());
            // Asking by the interface returns the same object as the property, so the property
            // must declare or provide that type.
            Assert.Same(context.QueueProductSettings, context.Get<IProductSettings>());
            Assert.IsType<Notifications>(context.Notifications);
            // Reading the property through a base interface returns the same cached object.
            Assert.Same(context.Notifications, ((IAppFrameworkBootstrapContext)context).Notifications);
            Assert.NotSame(context.CreateNotificationViewModel(), context.CreateNotificationViewModel());
            Assert.False(context.CudaInfo.IsValid);
            Assert.False(context.DirectXInfo.IsValid);
        }

        [Fact]
        public void ContextRules()
        {
            IContextManager manager = ContextManager.CreateStandaloneManager();
            IQueueApplicationContext context = manager.PromoteDefault<IQueueApplicationContext>();

            Assert.Same(context, manager.PromoteDefault<IQueueApplicationContext>());
            // The root context reached through the parent chain is the same instance the manager
            // returns directly.
            Assert.Same(manager.PromoteDefault<IRootContext>(), context.Get<IRootContext>());
            // A type that nothing in the chain provides makes Get throw.
            Assert.Throws<InvalidOperationException>(() => context.Get<IDisposable>());
        }
    }
}
