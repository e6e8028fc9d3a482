/*
 * Holds the running main form and builds database contexts from its database; role names are kept
 * as constants.
 */
using VpxClient;

namespace Vpx.Util
{
	public class Globals
	{
		public static Form1			TheApp					= null;

		/// <summary>
		/// TheApp must be set first; each call makes a new context.
		/// </summary>
		public static VMDBCOMLib.VmdbContext CreateContext(){
			VMDBCOMLib.IVmdbDatabase idatabase = TheApp.m_vmdb.vmdb;
			return idatabase.CreateContext();
		}
		public class Authorization{
			public const string ROLE_A1		= "EvteTo VirtualCenter Administrator";
			public const string ROLE_A2		= "Virtual Machine Administrator";
			public const string ROLE_U1		= "Virtual Machine User";
			public const string ROLE_U2		= "Read Only User";
		}
	}
}
