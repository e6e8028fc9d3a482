/*
 * Gives every data object its shared behaviour through reflection. SetProperty writes the private
 * backing field named "m" plus a property name. New builds an instance and fills in its required
 * nested data and array properties. IsEquivalent compares two objects of the same runtime type
 * property by property, and ValueClone makes a deep copy through Cloner. Nested values that
 * implement IValueEssential are compared and cloned recursively; all other values are compared
 * with Equals or shared by reference.
 */
#region using

using System;
using System.Reflection;
using VirtualInfrastructure.Utils;
using static VirtualInfrastructure.EntityInvariants;

#endregion using

namespace VirtualInfrastructure
{
    // This file contains the abstract base classes for the Object Model.
    // DataObject.  Abstract base class for all VMAPI data object classes
    // (i.e., static class instances)

    abstract public class DataObject : VIObject, IValueEssential
    {
        /// <summary>
        /// This is a public field, so Cloner, which copies only non-public fields, leaves it unset
        /// on a clone, and IsEquivalent, which reads properties, ignores it.
        /// </summary>
        public Object ClientTag;

        internal object GetMemberValue(FieldInfo fi)
        {
            return fi.GetValue(this);
        }

        internal void SetMemberValue(FieldInfo fi, Object val)
        {
            fi.SetValue(this, val);
        }

        internal void SetProperty(String propName, Object val)
        {
            SetPropertyField(propName, val);
        }

        protected void SetPropertyField(String propName, Object val)
        {
            // For propName "Name" this looks up a non-public instance field "mName" on the runtime
            // type. Private fields declared on a base class are not found, and a missing field
            // leaves fi null, so SetValue throws NullReferenceException.
            FieldInfo fi = GetType().GetField("m" + propName, NonPublicInstanceBinding);
            fi.SetValue(this, val);
        }

        /////////////////////////////////////////////////////////////////

        protected static DataObject New(Type t)
        {
            DataObject w = null;
            // Only a public parameterless constructor is found here; without one, dr is null and
            // Invoke throws.
            ConstructorInfo dr =
                t.GetConstructor(Type.EmptyTypes);
            w = (DataObject)dr.Invoke(null);

            t.GetProperties(PropertyBindingFlags);

            foreach (PropertyInfo pi in t.GetProperties(PropertyBindingFlags))
            {
                Type ptype = pi.PropertyType;

                if (typeof(DataObject).IsAssignableFrom(ptype))
                {
                    // if type is derived from Dataobject and is not
                    // a Link and it is not an Optional, initialize it
                    if (pi.GetCustomAttributes(typeof(Link), false).Length == 0 &&
                        pi.GetCustomAttributes(typeof(Optional), false).Length == 0)
                    {
                        // The recursive call builds the nested object by the same rules, so one
                        // New call creates a whole tree of required data objects, each stored
                        // through the m-prefixed field.
                        w.SetPropertyField(pi.Name, New(ptype));
                    }
                }
                else if (ptype.IsSubclassOf(typeof(ArrayObject)))
                {
                    // Array properties get an empty instance of their declared type, so they are
                    // not null after New; a property typed as ArrayObject itself fails
                    // IsSubclassOf and is left null.
                    dr = ptype.GetConstructor(Type.EmptyTypes);
                    w.SetPropertyField(pi.Name, dr.Invoke(null));
                }
            }

            return w;
        }
        
        public bool IsEquivalent(object other)
        {
            if (this == other)
            {
                return true;
            }

            // Runtime types must match exactly, so an instance of a subclass is never equivalent
            // to an instance of its base class, even when their shared properties are equal.
            if (other == null || this.GetType() != other.GetType())
            {
                return false;
            }

            // Only public instance properties take part, so private fields without a public
            // property do not affect the result.
            foreach (PropertyInfo pi in this.GetType().GetProperties(PropertyBindingFlags))
            {
                object thisValue = pi.GetValue(this, null);

                object otherValue = pi.GetValue(other, null);

                // A null this-value falls to the equality check, so it only matches a null
                // other-value.
                if (thisValue is IValueEssential)
                {
                    if (! ((IValueEssential) thisValue).IsEquivalent(otherValue))
                    {
                        return false;
                    }
                }
                else if (thisValue is ValueType)
                {
                    if (!object.Equals(thisValue, otherValue))
                    {
                        return false;
                    }
                }
                else if (!object.Equals(thisValue, otherValue))
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Cloner keeps an identity map, so an object reachable twice in the graph is cloned once
        /// and both places in the copy point to that single clone.
        /// </summary>
        public object ValueClone()
        {
            return (new Cloner(this)).Clone();
        }
    }

    /////////////////////////////////////////////////////////////////
}
