/*
 * Typed set of ManagedEntityMethod structs over the untyped Set; ToArray passes the element type
 * to the base so the result can be cast to ManagedEntityMethod[].
 */
#pragma warning disable 1591

using System;

namespace VmomiSupport
{
	internal class ManagedEntityMethodSet : VirtualInfrastructure.Utils.Set
	{
		public ManagedEntityMethodSet() : base() { }
		public ManagedEntityMethodSet(int capacity) : base(capacity) { }
		public ManagedEntityMethodSet(bool synchronized) : base(synchronized) { }

		public void Add(ManagedEntityMethod item) { base.Add((object)item); }
		public bool Contains(ManagedEntityMethod item) { return base.Contains((object)item); }
		public void Remove(ManagedEntityMethod item) { base.Remove((object)item); }
		public ManagedEntityMethod[] ToArray() { return (ManagedEntityMethod[])base.ToArray(typeof(ManagedEntityMethod)); }
	}
}
