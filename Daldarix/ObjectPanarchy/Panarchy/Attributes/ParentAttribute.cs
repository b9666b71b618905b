/*
 * On a context interface, names its parent context. ContextManager promotes the parent first and
 * uses it as the fallback for Get.
 */
using System;

namespace Daldarix.ObjectPanarchy.Panarchy.Attributes
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class ParentAttribute : Attribute
    {
        public ParentAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
