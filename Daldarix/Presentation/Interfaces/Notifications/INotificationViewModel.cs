/*
 * Marker interface for notification view models. It declares no members.
 */
namespace Daldarix.Presentation.Interfaces.Notifications
{
    public interface INotificationViewModel
    {
    }
}
