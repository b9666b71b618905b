/*
 * Lets a context property also answer Get requests for the named type. It can be repeated, so one
 * property can provide several types.
 */
using System;

namespace Daldarix.ObjectPanarchy.Panarchy.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ProvidesAttribute : Attribute
    {
        public ProvidesAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }
    }
}
