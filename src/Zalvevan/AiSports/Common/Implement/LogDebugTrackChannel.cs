/*
 * Passes debug messages to Log.Debug with the message first, the source second and the literal
 * "ai-debugger" third; this channel adds no timestamp.
 */
using System;
using Yunzhi.Logging;
using Zalvevan.AiSports.Common.Abstractions;

namespace Zalvevan.AiSports.Common.Implement
{
	public class LogDebugTrackChannel : IDebugTrackChannel
	{
		public void Output(string source, string message)
		{
			if (string.IsNullOrEmpty(source))
			{
				throw new ArgumentNullException("source");
			}
			if (string.IsNullOrEmpty(message))
			{
				throw new ArgumentNullException("message");
			}
			// Empty or null source and message never reach Log.Debug.
			Log.Debug(message, source, "ai-debugger");
		}
		public void Output(string source, string format, params object[] args)
		{
			if (string.IsNullOrEmpty(source))
			{
				throw new ArgumentNullException("source");
			}
			if (string.IsNullOrEmpty(format))
			{
				throw new ArgumentNullException("format");
			}
			// The format is expanded before the call, so Debug receives finished text.
			Log.Debug(string.Format(format, args), source, "ai-debugger");
		}
	}
}
