/*
 * Creates and caches one HierarchicalContext per context interface. Each context is linked to its
 * parent, which is taken from the Parent attribute and promoted the same way, so within one
 * manager every interface on the chain is built at most once. PromoteDefault returns the cached
 * proxy typed as the requested interface.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Daldarix.ObjectPanarchy.Panarchy.Attributes;

namespace Daldarix.ObjectPanarchy.Panarchy
{
    public class ContextManager : IContextManager
    {
        private readonly Dictionary<Type, HierarchicalContext> contexts = new Dictionary<Type, HierarchicalContext>();

        public static IContextManager CreateStandaloneManager()
        {
            return new ContextManager();
        }

        public T PromoteDefault<T>()
        {
            // The cast goes through object because T is unconstrained. It succeeds at run time
            // because the proxy was created for typeof(T).
            return (T)(object)Promote(typeof(T));
        }

        private HierarchicalContext Promote(Type contextType)
        {
            if (!contexts.TryGetValue(contextType, out HierarchicalContext context))
            {
                ParentAttribute parent = contextType.GetCustomAttribute<ParentAttribute>();
                // The parent is promoted first, recursively. The child's entry is stored only once
                // Create has returned.
                context = HierarchicalContext.Create(contextType, parent == null ? null : Promote(parent.Type));
                contexts[contextType] = context;
            }
            return context;
        }
    }
}
