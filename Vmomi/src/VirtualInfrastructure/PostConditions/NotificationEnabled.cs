/*
 * Internal attribute placed on UpdatesManager's two CreateFilter overloads; its private Validate
 * methods mirror each overload's parameters, with the invoking manager first and the returned
 * filter last.
 */
using System;

namespace VirtualInfrastructure.PostConditions
{
	internal class NotificationEnabled : System.Attribute
	{
		private void Validate(UpdatesManager invokee, Vmomi.ServiceInstance service, Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler handler, Vmomi.Core.PropertyCollector.Filter returnValue)
		{
		}

		private void Validate(UpdatesManager invokee, OnCreateFilterComplete fcHandler, Vmomi.ServiceInstance service, Vmomi.Core.PropertyCollector.FilterSpec spec, bool partialUpdates, UpdatesHandler handler, Vmomi.Core.PropertyCollector.Filter returnValue)
		{
		}
	}
}
