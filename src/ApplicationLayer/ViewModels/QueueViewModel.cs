/*
 * View model set as the queue window's data context. It declares no members.
 */
namespace Daldarix.Queue.ApplicationLayer.ViewModels
{
    public class QueueViewModel
    {
    }
}
