/*
 * Public typed set of PropertyPath values; Add, Contains and Remove forward to the untyped base
 * Set.
 */
#pragma warning disable 1591

using System;

using VirtualInfrastructure;

namespace VmomiSupport
{
	/// <summary>
	/// Implements a mathematical set of PropertyPath objects.
	/// </summary>
	public class PropertyPathSet : VirtualInfrastructure.Utils.Set
	{
		public PropertyPathSet() : base() { }
		public PropertyPathSet(int capacity) : base(capacity) { }

		public void Add(VirtualInfrastructure.PropertyPath item) { base.Add(item); }
		public bool Contains(VirtualInfrastructure.PropertyPath item) { return base.Contains(item); }
		public void Remove(VirtualInfrastructure.PropertyPath item) { base.Remove(item); }
	}
}
