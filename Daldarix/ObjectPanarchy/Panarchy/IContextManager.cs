/*
 * Returns the single live context for a context interface.
 */
namespace Daldarix.ObjectPanarchy.Panarchy
{
    public interface IContextManager
    {
        T PromoteDefault<T>();
    }
}
