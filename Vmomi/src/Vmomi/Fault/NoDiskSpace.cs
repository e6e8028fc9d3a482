using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// There is no or insufficient disk space on the destination datastore.
    /// </summary>
    /// <remarks>
    /// There is no or insufficient disk space on the destination datastore.
    /// </remarks>
    public class NoDiskSpace : FileFault
    {
        /// <summary>
        /// The name of the datastore which ran out of space.
        /// </summary>
        /// <remarks>
        /// The name of the datastore which ran out of space.
        /// </remarks>
        [FilteredAs("datastore")]
        public string Datastore { get { return mDatastore; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The name of the datastore which ran out of space.
        /// </summary>
        /// <remarks>
        /// The name of the datastore which ran out of space.
        /// </remarks>
        protected string mDatastore = "";

        /**
         * Internal implementation
         */
        internal NoDiskSpace()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoDiskSpace" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoDiskSpace" />
    /// </remarks>
    public class NoDiskSpaceArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NoDiskSpace. Datastore is a name string, "" by default, not an object
        /// reference.
        /// </summary>
        public new NoDiskSpace this[int index]
        {
            get
            {
                return (NoDiskSpace)GetElement(index);
            }
        }
        /// <summary>
        /// Only a NoDiskSpace can be appended here.
        /// </summary>
        public void Append(NoDiskSpace item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates removal to ArrayObject.
        /// </summary>
        public void Remove(NoDiskSpace item)
        {
            base.Remove(item);
        }
    }
}
