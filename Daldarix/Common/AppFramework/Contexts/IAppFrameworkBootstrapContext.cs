/*
 * Declares what a bootstrap context exposes: the shared application settings, notifications and
 * user warnings, each as a read-only property.
 */
using Daldarix.Common.Interfaces.Forms;
using Daldarix.Presentation.Interfaces.Notifications;

namespace Daldarix.Common.AppFramework.Contexts
{
    public interface IAppFrameworkBootstrapContext
    {
        SharedApplicationSettings SharedApplicationSettings { get; }

        INotifications Notifications { get; }

        IUserWarnings UserWarnings { get; }
    }
}
