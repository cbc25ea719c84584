/*
 * Two license kinds; their numeric values are set explicitly, not by position.
 */
namespace Zalvevan.AiSports.Common.Things
{
	public enum LicenseType
	{
		Trial = 10,
		Permanent = 20
	}
}
