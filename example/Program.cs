using System.Linq;
using Zalvevan.AiSports.Common.Abstractions;
using Zalvevan.AiSports.Common.Implement;

namespace Zalvevan.AiSports.Common.Example
{
	/// <summary>
	/// Usage: source text [format arguments...]. Sends the text through each debug channel, once as
	/// a message and once as a format with the remaining arguments.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string source = args.ElementAtOrDefault(0);
			string text = args.ElementAtOrDefault(1);
			string[] formatArgs = args.Skip(2).ToArray();
			IDebugTrackChannel[] channels =
			{
				new ConsoleDebugTrackChannel(),
				new DiagnosisDebugTrackChannel(),
				new LogDebugTrackChannel()
			};
			foreach (IDebugTrackChannel channel in channels)
			{
				channel.Output(source, text);
				channel.Output(source, text, formatArgs);
			}
		}
	}
}
