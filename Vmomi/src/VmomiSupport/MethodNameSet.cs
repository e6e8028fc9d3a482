/*
 * Typed set of MethodName values that also implements MethodNameISet: holders of the interface see
 * only Contains, Count and enumeration, while Add and Remove stay on this internal class.
 */
#pragma warning disable 1591

using System;

using VirtualInfrastructure.Utils;

namespace VmomiSupport
{
	/// <summary>
	/// Implements a mathematical set of MethodName objects.
	/// </summary>
	internal class MethodNameSet : VirtualInfrastructure.Utils.Set, MethodNameISet
	{
		public MethodNameSet() : base() { }
		public MethodNameSet(int capacity) : base(capacity) { }
		public MethodNameSet(int capacity, bool synchronized) : base(capacity, synchronized) { }

		public void Add(VirtualInfrastructure.MethodName item) { base.Add(item); }
		public bool Contains(VirtualInfrastructure.MethodName item) { return base.Contains(item); }
		public void Remove(VirtualInfrastructure.MethodName item) { base.Remove(item); }
	}
}
