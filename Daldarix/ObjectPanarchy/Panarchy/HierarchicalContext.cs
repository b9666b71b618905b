/*
 * Implements a context interface at run time as a DispatchProxy. Each call on the interface
 * arrives in Invoke, which routes it three ways: Get<T> to a lookup by type, property getters to
 * one cached object per property, and other methods to a fresh construction. Constructors are
 * filled by the same lookup by type, so dependencies come recursively from this context or its
 * parent chain. The lookup searches this interface's own and inherited properties, then asks the
 * parent, and throws at the end of the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Daldarix.ObjectPanarchy.Panarchy.Attributes;

namespace Daldarix.ObjectPanarchy.Panarchy
{
    // A property gives one object per context, a method a new one per call.
    public class HierarchicalContext : DispatchProxy
    {
        /// <summary>
        /// Keyed by the declaration that Resolve picks, so a property hidden by a 'new' member
        /// never gets an object of its own.
        /// </summary>
        private readonly Dictionary<PropertyInfo, object> objects = new Dictionary<PropertyInfo, object>();
        private PropertyInfo[] properties;
        private HierarchicalContext parent;

        internal static HierarchicalContext Create(Type contextType, HierarchicalContext parent)
        {
            HierarchicalContext context = (HierarchicalContext)Create(contextType, typeof(HierarchicalContext));
            // GetProperties on an interface omits inherited members, so the properties of every
            // inherited interface are gathered too. A name can then appear more than once, when
            // one declaration hides another.
            context.properties = contextType.GetInterfaces().Append(contextType).SelectMany(type => type.GetProperties()).ToArray();
            context.parent = parent;
            return context;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (targetMethod.DeclaringType == typeof(IHierarchicalContext))
            {
                // Get<T> is generic, so the requested type is read from the invoked method's type
                // argument.
                return Get(targetMethod.GetGenericArguments()[0]);
            }
            if (targetMethod.IsSpecialName && targetMethod.Name.StartsWith("get_"))
            {
                // Dropping the four-character "get_" prefix leaves the property name for Resolve.
                return Resolve(targetMethod.Name.Substring(4));
            }
            return Make(targetMethod, targetMethod.ReturnType);
        }

        private object Get(Type type)
        {
            // A request for any interface the proxy implements, such as the context interface or
            // one of its bases, returns the context itself.
            if (type.IsInstanceOfType(this))
            {
                return this;
            }
            // The first property in gathered order wins. It matches on exact declared type or a
            // Provides attribute, so a property whose type only derives from the requested one
            // does not match.
            PropertyInfo property = properties.FirstOrDefault(p => p.PropertyType == type
                || p.GetCustomAttributes<ProvidesAttribute>().Any(provides => provides.Type == type));
            if (property != null)
            {
                return Resolve(property.Name);
            }
            if (parent != null)
            {
                return parent.Get(type);
            }
            throw new InvalidOperationException("Nothing in the context provides " + type.FullName);
        }

        // A 'new' member answers for those it hides: the most derived declaration wins.
        private object Resolve(string name)
        {
            // For example, if IDerived extends IBase and both declare Notifications, IDerived has
            // at least one more interface than IBase, so its declaration sorts first.
            PropertyInfo property = properties.Where(p => p.Name == name)
                .OrderByDescending(p => p.DeclaringType.GetInterfaces().Length).First();
            if (!objects.TryGetValue(property, out object value))
            {
                value = Make(property, property.PropertyType);
                objects[property] = value;
            }
            return value;
        }

        // Of the type the Implementation attribute names, else of the member's own type.
        private object Make(MemberInfo member, Type type)
        {
            ImplementationAttribute implementation = member.GetCustomAttribute<ImplementationAttribute>();
            // The first public constructor is used.
            ConstructorInfo constructor = (implementation == null ? type : implementation.Type).GetConstructors()[0];
            // Each parameter is resolved through Get, so a parameter type that nothing in the
            // chain provides makes construction throw InvalidOperationException.
            return constructor.Invoke(constructor.GetParameters().Select(parameter => Get(parameter.ParameterType)).ToArray());
        }
    }
}
