/*
 * Names the concrete type a context constructs for a property or method, in place of the member's
 * declared return type.
 */
using System;

namespace Daldarix.ObjectPanarchy.Panarchy.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class ImplementationAttribute : Attribute
    {
        public ImplementationAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
