/*
 * Marks the root context. It adds nothing to the type lookup that IHierarchicalContext declares.
 */
using Daldarix.ObjectPanarchy.Panarchy;

namespace Daldarix.Common.AppFramework.Contexts
{
    public interface IRootContext : IHierarchicalContext
    {
    }
}
