/*
 * Wraps a host's list of Service objects in one settable, optional ServiceArray that starts null.
 * Instances come from DataObject.New, and ServiceInfoArray gives typed indexing, Append and Remove
 * over several of them.
 */
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class ServiceInfo : DynamicData {
        [Optional]
        [FilteredAs("service")]
        public ServiceArray Service {
            get { return mService; }
            set { mService = value; }
        }
        protected ServiceArray mService = null;
        public  static new ServiceInfo NewInstance() {
            return (ServiceInfo) DataObject.New(typeof(ServiceInfo));
        }

    }
    public class ServiceInfoArray : ArrayObject {
        public new ServiceInfo this[int index] {
            get { return (ServiceInfo) GetElement(index); }
        }

        public new void Append(ServiceInfo item) {
            base.Append(item);
        }

        public new void Remove(ServiceInfo item) {
            base.Remove(item);
        }
    }
}
