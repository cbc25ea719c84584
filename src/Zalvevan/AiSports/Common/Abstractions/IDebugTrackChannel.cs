/*
 * Contract for sending source-tagged debug messages, plain or formatted.
 */
namespace Zalvevan.AiSports.Common.Abstractions
{
	public interface IDebugTrackChannel
	{
		void Output(string source, string message);
		void Output(string source, string format, params object[] args);
	}
}
