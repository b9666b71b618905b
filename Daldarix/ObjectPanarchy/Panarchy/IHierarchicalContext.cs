/*
 * Looks up an object by type in a context or its ancestors.
 */
namespace Daldarix.ObjectPanarchy.Panarchy
{
    public interface IHierarchicalContext
    {
        T Get<T>();
    }
}
