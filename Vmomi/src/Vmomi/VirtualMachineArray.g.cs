using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

using VirtualInfrastructure;


/************************************************************************************
 *  ARRAY TYPE: VirtualMachineArray
 *************************************************************************************/
namespace Vmomi {
	public class VirtualMachineArray : ArrayObject {
		public VirtualMachine this[int index] {
			get {
				return (VirtualMachine)this.GetElement (index);
			}
		}
		public void Append (VirtualMachine item) {
			base.Append (item);
		}
		public void Remove (VirtualMachine item) {
			base.Remove (item);
		}
   	}
}
