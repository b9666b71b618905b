/*
 * Marker interface for user warnings. It declares no members.
 */
namespace Daldarix.Common.Interfaces.Forms
{
    public interface IUserWarnings
    {
    }
}
