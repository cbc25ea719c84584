/*
 * Sends the same time, source and text layout as the console channel to an attached debugger
 * through Debugger.Log, at level 100 with a fixed category.
 */
using System;
using Zalvevan.AiSports.Common.Abstractions;

namespace Zalvevan.AiSports.Common.Implement
{
	public class DiagnosisDebugTrackChannel : IDebugTrackChannel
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
			// The explicit \r\n ends each entry, because Debugger.Log writes the text exactly as
			// given.
			string text = string.Format("{0:HH:mm:ss} @{1,-15} {2}\r\n", DateTime.Now, source, message);
			// With no debugger attached, Debugger.Log has no effect and the message is lost.
			System.Diagnostics.Debugger.Log(100, "Ai-Sports", text);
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
			// The caller's format and args are expanded first, then inserted as the third field.
			string text = string.Format("{0:HH:mm:ss} @{1,-15} {2}\r\n", DateTime.Now, source, string.Format(format, args));
			System.Diagnostics.Debugger.Log(100, "Ai-Sports", text);
		}
	}
}
