namespace VpxClient.Common
{
	/// <summary>
	/// RegularExpressions.
	/// </summary>
	public class RegularExpression
	{
		//Returns the regular expression for a valid Host Name, nothing but the name of the Host
		//E.g.	"NameProd-Prim", "xp_sol-905", this regular is used in the vm network settings
		public static string HOST_NAME_REGEX
		{
			get
			{
				// Allows letters, digits, hyphens and underscores, including a leading hyphen or
				// underscore, for example "xp_sol-905".
				return "^[a-zA-Z0-9-_]((\\w|-|_)*)$";
			}
		}
		public static string DOMAIN_NAME_REGEX
		{
			get
			{
				// Needs at least one dotted label, each starting and ending with a letter or
				// digit, then a final word segment, for example "corp.example".
				return "^([a-zA-Z0-9]([-a-zA-Z0-9]*[a-zA-Z0-9])\\.)+(((\\w)*)\\w$)";
			}
		}
		public static string DOMAIN_NAME_MULTIPLE_REGEX
		{
			get
			{
				// Like the single-domain pattern, but the final segment may contain whitespace, so
				// several names can follow the dotted part.
				return "^([a-zA-Z0-9]([-a-zA-Z0-9]*[a-zA-Z0-9])\\.)+(([\\w\\s]*)[\\w\\s]$)";
			}
		}	
	}
}
