/*
 * Marker interface for the notifications service. It declares no members.
 */
namespace Daldarix.Presentation.Interfaces.Notifications
{
    public interface INotifications
    {
    }
}
