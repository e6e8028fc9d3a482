using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace VpxClient.Common.Util {
	/// <summary>
	/// Checks "host" or "host:port" strings, either by resolving them through DNS (Connect) or by
	/// pattern matching only (NoConnect).
	/// </summary>
	public class HostNameValidater
	{
		private string mHostname = "";

		#region Constructor
		public HostNameValidater()
		{
		}

		public HostNameValidater(string dns) {
			mHostname = dns;
		}
		#endregion

		#region Public methods
		/// <summary>
		///   Test to see if the host name is valid
		/// </summary>
		/// 
		/// <returns>
		///   <code>true</code> if the host name is valid,
		///   <code>false</code> otherwise
		/// </returns>
		///
		/// <remarks>
		///   If <code>IsValidConnect()</code> throws an exception when given an invalid
		///   string and no IP adddress with a port number, it will be caught and 
		///   return false.
		/// </remarks>
		public bool IsValidConnect() {
			bool retVal = false;

			try {
				// An IPv6 address has several colons, so it does not split into exactly two parts.
				string[] split = mHostname.Split(':');
					
				//if split == 2, the hostname and port has been split, else the separator was in a host name instead
				if(split.Length == 2) {
					retVal = IsValidNameConnect(split[0]) && PortValid(split[1]);
				}
				else {
					retVal = IsValidNameConnect(mHostname);
						
					if(!retVal) {
						// Falls back to treating the text after the last colon as the port, as
						// with "fe80::1:902".
						int lastColon = mHostname.LastIndexOf(':');

						if(lastColon != -1) {
							string name = mHostname.Substring(0,lastColon);
							// split's last element is the same text that follows lastColon.
							retVal = IsValidNameConnect(name) && PortValid(split[split.Length - 1]);
						}
					}
				}
			}
			catch(Exception) {
				retVal = false;
			}

			return retVal;
		}

		public bool IsValidDomainNameNoConnect() {
			// Pattern check only; no port is allowed and nothing is resolved.
			return IsSimpleName(mHostname) || IsDNSName(mHostname);
		}

		private bool IsSimpleNameNoConnect(string name) {
			return IsSimpleName(name);
		}

		public bool IsValidNoConnect() {
			bool retVal = false;

			try {
				string[] split = mHostname.Split(':');

				//if split == 2, the hostname and port has been split, else the separator was in a host name instead
				if(split.Length == 2) {
					retVal = IPValid(split[0]) && PortValid(split[1]);
				}
				else {
					retVal = IPValid(mHostname);

					if(!retVal) {
						int lastColon = mHostname.LastIndexOf(':');

						if(lastColon != -1) {
							string name = mHostname.Substring(0,lastColon);

							retVal = IPValid(name) && PortValid(split[split.Length - 1]);
						}
					}
				}
			}
			catch(Exception) {
				retVal = false;
			}

			return retVal;
		}
		#endregion

		#region Private methods
		/// <summary>
		///   Test to see if an IP Address or host name can be resolved
		/// </summary>
		///
		///<param name="name">			
		///  The IP Address or Host name String
		///</param>
		///
		///<returns>
		///  <code>true</code> if <code>name</code> is valid, 
		///  <code>false</code> otherwise.
		///</returns>
		///
		///<remarks>
		///  If resolving throws an exception, it will be caught and 
		///  return false.
		///</remarks>
		private bool IsValidNameConnect(string name){
			try {

				// Literal addresses get a reverse lookup and names get a forward lookup; a
				// forward lookup throwing means the name is invalid.
				if(this.IsIPAddress(name) == true) {
					IPHostEntry newEntry;
					try {
						newEntry = Dns.GetHostByAddress(name);

						Trace.WriteLine(newEntry.HostName);
					}
					catch(Exception) {
						// A literal address without a reverse record is still valid.
					}
				}
				else {
					IPHostEntry newEntry;
					newEntry = Dns.Resolve(name);

					Trace.WriteLine(newEntry.HostName);
				}

			}
			catch(Exception) {
				return false;
			}

			return true;
		}
		
		private bool IPValid(string name) {
			return IsIPAddress(name) || IsSimpleName(name) || IsDNSName(name);
		}

		private bool IsDNSName(string name) {
			// The name needs at least one dot and must end in a top-level domain from this fixed
			// list; "esx.example.com" matches, "esx.local" does not.
			return Regex.IsMatch(name, @"^([a-zA-Z0-9](([-a-zA-Z0-9])*[a-zA-Z0-9])\.)+((a[cdefgilmnoqrstuwxz]|aero|arpa)|(b[abdefghijmnorstvwyz]|biz)|(c[acdfghiklmnorsuvxyz]|cat|com|coop)|d[ejkmoz]|(e[ceghrstu]|edu)|f[ijkmor]|(g[abdefghilmnpqrstuwy]|gov)|h[kmnrtu]|(i[delmnoqrst]|info|int)|(j[emop]|jobs)|k[eghimnprwyz]|l[abcikrstuvy]|(m[acdghklmnopqrstuvwxyz]|mil|mobi|museum)|(n[acefgilopruz]|name|net)|(om|org)|(p[aefghklmnrstwy]|pro)|qa|r[eouw]|s[abcdeghijklmnortvyz]|(t[cdfghjklmnoprtvwz]|travel)|u[agkmsyz]|v[aceginu]|w[fs]|y[etu]|z[amw])$");
		}

		private bool IsSimpleName(string name) {
			// Anchored at both ends, so the whole string must be three or more valid
			// characters, dots included.
			return Regex.IsMatch(name, @"^[a-zA-Z0-9]([\w.-]+)[a-zA-Z0-9]$");
		}

		/// <summary>
		///   Test to see if a IP Address String is valid
		/// </summary>
		///
		///<param name="ipAddress">			
		///  The IP Address String
		///</param>
		///
		///<returns>
		///  <code>true</code> if ipAddress is valid, 
		///  <code>false</code> otherwise 
		///</returns>
		///
		///<remarks>
		///  If <code>IsIPAddress()</code> throws an exception when given an 
		///  invalid string, it will be caught and return false.
		///</remarks>
		private bool IsIPAddress(string ipAddress) {            
			try{
				Trace.WriteLine("\r\nSupportsIPv4: " + Socket.SupportsIPv4);
				Trace.WriteLine("SupportsIPv6: " + Socket.SupportsIPv6);

				IPAddress newadd = IPAddress.Parse(ipAddress);
			}
			catch (ArgumentNullException) {
				return false;
			}
			catch (FormatException) {
				return false;
			}
			catch(Exception) {
				return false;
			}

			return true;

		}

		/// <summary>
		///   Test to see if a IP port is valid
		/// </summary>
		///
		///<param name="portStr">			
		///  The port String
		///</param>
		///
		///<returns>
		///  <code>true</code> if the port is valid, 
		///  <code>false</code> otherwise 
		///</returns>
		///
		///<remarks>
		///  If <code>PortValid()</code> throws an exception when given an invalid
		///  string, it will be caught and return false.
		///</remarks>
		private bool PortValid(string portStr) {
			try {
				// An empty string converts to 0, which passes.
				int port = Convert.ToInt32(portStr);
				// IPEndPoint rejects ports outside 0 to 65535, so "70000" fails. An overflow
				// exception is not caught here, but the callers' catch blocks return false.
				new IPEndPoint(0, port);
			}
			catch(FormatException) {
				return false;
			}
			catch (ArgumentOutOfRangeException) {
				return false;
			}

			return true;
		}
		#endregion
	}
}
