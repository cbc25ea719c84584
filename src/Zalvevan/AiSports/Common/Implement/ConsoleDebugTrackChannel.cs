/*
 * Writes each debug message to standard output as one line: local time in 24-hour HH:mm:ss, an at
 * sign, the source left-aligned in 15 characters, then the text.
 */
using System;
using Zalvevan.AiSports.Common.Abstractions;

namespace Zalvevan.AiSports.Common.Implement
{
	public class ConsoleDebugTrackChannel : IDebugTrackChannel
	{
		public void Output(string source, string message)
		{
			// Empty strings are rejected just like null, both with ArgumentNullException.
			if (string.IsNullOrEmpty(source))
			{
				throw new ArgumentNullException("source");
			}
			if (string.IsNullOrEmpty(message))
			{
				throw new ArgumentNullException("message");
			}
			// A source longer than 15 characters is not cut; it pushes the text right.
			Console.WriteLine("{0:HH:mm:ss} @{1,-15} {2}", DateTime.Now, source, message);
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
			Console.WriteLine("{0:HH:mm:ss} @{1,-15} {2}", DateTime.Now, source, string.Format(format, args));
		}
	}
}
