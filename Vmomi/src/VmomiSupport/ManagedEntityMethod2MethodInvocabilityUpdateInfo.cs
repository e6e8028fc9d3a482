/*
 * Typed map from ManagedEntityMethod keys to MethodInvocabilityUpdateInfo values over the untyped
 * Map. Keys are struct values combining an entity and a method name, so they are boxed when handed
 * to the base map.
 */
#pragma warning disable 1591

using System;

namespace VmomiSupport
{
	internal class ManagedEntityMethod2MethodInvocabilityUpdateInfo : VirtualInfrastructure.Utils.Map
	{
		public ManagedEntityMethod2MethodInvocabilityUpdateInfo() : base() { }
		public ManagedEntityMethod2MethodInvocabilityUpdateInfo(int capacity) : base(capacity) { }
		public ManagedEntityMethod2MethodInvocabilityUpdateInfo(bool synchronized) : base(synchronized) { }

		public MethodInvocabilityUpdateInfo this[ManagedEntityMethod key]
		{
			get
			{
                return (MethodInvocabilityUpdateInfo)base[key];
			}

			set
			{
				base[key] = value;
			}
		}		

		public bool Contains(ManagedEntityMethod key)
		{
			return base.Contains(key);
		}

		public void Remove(ManagedEntityMethod key)
		{
			base.Remove(key);
		}
	}
}
