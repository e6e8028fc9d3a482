/*
 * Declares three attributes that each carry one string Name fixed at construction, marking
 * methods, properties, or methods and parameters respectively.
 */
using System;
using VMDBCOMLib;

namespace VirtualInfrastructure
{
    [AttributeUsage(AttributeTargets.Method)]
    class PropertyAccessor : Attribute
    {
        public readonly string Name;
        /// <summary>
        /// With this constructor Name stays null.
        /// </summary>
        public PropertyAccessor() : base() { }

        public PropertyAccessor(string name)
        {
            this.Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    class FilteredAs : Attribute
    {
        public readonly string Name;

        public FilteredAs(string name)
        {
            this.Name = name;
        }
    }

    /// <summary>
    /// Unlike the other two attributes, which default to internal, this one is public and can also
    /// be placed on parameters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public class RequiresPrivilege : Attribute
    {
        public readonly string Name;
        public RequiresPrivilege(string name)
        {
            this.Name = name;
        }
    }
}
