/*
 * Implements the notification view-model interface without adding any members of its own.
 */
using Daldarix.Presentation.Interfaces.Notifications;

namespace Daldarix.Presentation.BasicControls.Notifications
{
    public class NotificationViewModel : INotificationViewModel
    {
    }
}
