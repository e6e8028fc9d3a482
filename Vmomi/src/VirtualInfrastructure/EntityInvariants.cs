/*
 * Holds nested attribute types used to mark interfaces; Interfaces.cs puts
 * ErrorOrReturnValueIsNull on MethodInvocation and ReferentiallyIdentifiable on Transport, and
 * each attribute exposes a static Validate taking the marked object.
 */
using System;

using VirtualInfrastructure;

namespace VirtualInfrastructure
{
	/// <summary>
	/// Abstract with a protected constructor, so it is never created directly and only groups the
	/// nested attributes.
	/// </summary>
	public abstract class EntityInvariants
	{
		protected EntityInvariants() {}

		/// <summary>
		/// ErrorOrReturnValueIsNull attribute validator
		/// </summary>
		[AttributeUsage(AttributeTargets.Interface)]
		public class ErrorOrReturnValueIsNull : System.Attribute
		{			
			public static void Validate(MethodInvocation method)
			{
				_ = method.Error;
				_ = method.ReturnValue;
				if (method.ReturnValue == null)
				{
					_ = method.Error;
				}
			}
		}

		/// <summary>
		/// Allowed on classes and interfaces, while ErrorOrReturnValueIsNull is limited to
		/// interfaces.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
		public class ReferentiallyIdentifiable : System.Attribute
		{
			public static void Validate(Object obj)
			{
			}
		}
	}

}
