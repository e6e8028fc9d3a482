/*
 * Holds a property path such as a.b["k"].c, together with an optional provider type on which its
 * first segment is a property. Equality accepts matching text when either provider is null or one
 * provider derives from the other. Hashing uses only the text, so equal paths hash alike. Super,
 * Top and NestedProperty split the text with StringOps while skipping quoted segments, and
 * NestedProperty asks TypeTransform for the next provider type.
 */
using System;
using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure
{
    public class PropertyPath
    {
        #region Members

        private readonly string mPath = null;
        /// <summary>
        /// The provider can be changed through Provider after construction. Because GetHashCode
        /// ignores it, such a change leaves the hash unchanged, though it can change what ==
        /// returns.
        /// </summary>
        private Type mProvider = null;

        #endregion

        #region Inspection

        internal string Value
        {
            get
            {
                return this.mPath;
            }
        }
        internal Type Provider
        {
            get
            {
                return this.mProvider;
            }
            set
            {
                this.mProvider = value;
            }
        }

        #endregion

        #region Construction

        internal PropertyPath(Type pt, string pp)
        {
            this.mProvider = pt;
            this.mPath = pp;
        }

        #endregion

        #region Serialization

        public override string ToString()
        {
            if (this.mProvider != null)
            {
                return this.mProvider.FullName + "." + this.mPath;
            }
            else
            {
                return this.mPath;
            }
        }

        #endregion

        #region Equality and Comparison

        /// <summary>
        /// Example: "name" with provider DataObject equals "name" with any subclass of DataObject,
        /// and "name" with a null provider equals "name" with any provider, but two unrelated
        /// providers make the paths unequal. The relation is therefore not transitive, since two
        /// unrelated providers each match a null one.
        /// </summary>
        public static bool operator == (PropertyPath pp1, PropertyPath pp2)
        {
            // The ordering of the tests is significant: pp1.mProvider may be null, if pp1 is a top-level path;
            // in this case Microsoft .NET complains about the comparison pp1.mProvider.IsAssignableFrom(pp2.mProvider).

            return Object.ReferenceEquals(pp1, pp2) || 
                   (object)pp1 != null && (object)pp2 != null &&
                   pp1.mPath == pp2.mPath && (pp1.mProvider == null || pp2.mProvider == null || pp1.mProvider.IsAssignableFrom(pp2.mProvider) || pp2.mProvider.IsAssignableFrom(pp1.mProvider));
        }

        public static bool operator != (PropertyPath pp1, PropertyPath pp2)
        {
            return !(pp1 == pp2);
        }

        public override bool Equals(object obj)
        {
            // A null argument gives false, while an argument that is not a PropertyPath makes the
            // cast throw InvalidCastException.
            return this == (PropertyPath)obj;
        }

        /// <summary>
        /// Only the path text is hashed, since equal paths may have related but different providers.
        /// </summary>
        public override int GetHashCode()
        {
            return this.mPath.GetHashCode();
        }

        /// <summary>
        /// Compares two property paths of the same object. Only succeeds if the property providers are the same (not just compatible), and one is a prefix of the other.
        /// </summary>
        public bool IsSubPropertyOf(PropertyPath other)
        {
            // Prefix test on whole segments, so "ab" does not count as a sub-property of "a"; it throws when
            // other is null.
            return (this.mProvider == other.mProvider && (this.mPath == other.mPath || this.mPath.StartsWith(other.mPath + ".") || this.mPath.StartsWith(other.mPath + "[")));
        }
        #endregion

        #region Compound operations

        public PropertyPath Super
        {
            get
            {
                // Cuts the text at its last '.' or '[' outside quotes. When nothing would remain,
                // the path itself is returned; otherwise the provider is kept, because the first
                // segment is unchanged.
                string superValue = StringOps.RemoveLastWord(this.mPath, ".[", StringOps.SearchOptions.SkipQuotedSegments);
                if (superValue == String.Empty)
                {
                    return this;
                }
                return new PropertyPath(this.mProvider, superValue);
            }
        }

        public PropertyPath Top
        {
            get
            {
                // Splits only on '.', unlike Super, so an index on the first segment stays part of
                // Top. A one-segment path returns itself.
                string topValue = StringOps.FirstWord(this.mPath, ".", StringOps.SearchOptions.SkipQuotedSegments);
                if (topValue == this.mPath)
                {
                    return this;
                }
                return new PropertyPath(this.mProvider, topValue);
            }
        }

        public PropertyPath NestedProperty
        {
            get
            {
                string rest = StringOps.RemoveFirstWord(this.mPath, ".", StringOps.SearchOptions.SkipQuotedSegments);
                if (rest == String.Empty)
                {
                    return this;
                }
                // The new provider is the type of the first segment as resolved on the current
                // provider; for disk[2].size that is the element type of disk's array type.
                // Without a provider, the nested path has none either.
                Type nestingType = null;
                if (this.mProvider != null)
                {
                    char foundChar;
                    string nestingProp = StringOps.FirstWord(this.mPath, ".[", StringOps.SearchOptions.SkipQuotedSegments, out foundChar);
                    nestingType = TypeTransform.CsPropertyType(nestingProp, this.mProvider);
                    // A '[' right after the property name means the property was indexed, so the
                    // element type is taken from the array type's indexer.
                    if (foundChar == '[')
                    {
                        nestingType = ArrayObject.IndexerIn(nestingType).PropertyType;
                    }
                }
                return new PropertyPath(nestingType, rest);
            }
        }

        public string ArrayKey
        {
            get
            {
                // Only the last '.'-segment is examined. The text between its first '[' and first
                // ']' is returned with double quotes trimmed, so items["k1"] gives k1 and items[3]
                // gives 3. A segment without '[' gives null.
                string lastWord = StringOps.LastWord(this.mPath, ".", StringOps.SearchOptions.SkipQuotedSegments);
                int ix = lastWord.IndexOf("[");
                if (ix < 0)
                {
                    return null;
                }
                int endIx = lastWord.IndexOf("]");
                // A missing ']' makes the length negative, so Substring throws
                // ArgumentOutOfRangeException.
                string key = lastWord.Substring(ix + 1, endIx - ix - 1);
                return key.Trim('"');
            }
        }

        #endregion
    }
}
