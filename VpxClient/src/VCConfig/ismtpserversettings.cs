/*
 * Bound text fields for the SMTP host and account.
 */
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface ISmtpServerSettings
	{
		ITextField SmtpServerHost
		{
			get;
		}

		ITextField SmtpServerAccount
		{
			get;
		}
	}
}
