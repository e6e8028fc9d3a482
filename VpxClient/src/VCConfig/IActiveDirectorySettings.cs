/*
 * Active Directory options as bound fields: a connection timeout, and two switches each paired
 * with a number, the query size limit and the validation period.
 */
using System.Windows.Forms;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VCConfig
{
	public interface IActiveDirectorySettings
	{
		INumericalField ConnectionTimeout
		{
			get;
		}

		IBoolean EnableQueryLimit
		{
			get;
		}

		INumericalField QuerySizeLimit
		{
			get;
		}

		IBoolean EnableValidation
		{
			get;
		}

		INumericalField ValidationPeriod
		{
			get;
		}
	}
}
