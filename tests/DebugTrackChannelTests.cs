/*
 * Checks each debug channel by pointing the console stream it writes to at a StringWriter and
 * capturing the lines both Output overloads produce. It also checks that every channel rejects a
 * null or empty source, message or format with ArgumentNullException naming that parameter.
 */
using System;
using System.IO;
using Xunit;
using Zalvevan.AiSports.Common.Abstractions;
using Zalvevan.AiSports.Common.Implement;

namespace Zalvevan.AiSports.Common.Tests
{
	public class DebugTrackChannelTests
	{
		/// <summary>
		/// Calls both overloads while the given stream is redirected, and checks the two lines that
		/// reach it.
		/// </summary>
		private static void AssertWritesBothOverloads(IDebugTrackChannel channel, TextWriter original, Action<TextWriter> redirect, string prefix)
		{
			StringWriter writer = new StringWriter();
			redirect(writer);
			try
			{
				channel.Output("Referee", "kick-off");
				channel.Output("Referee", "score {0}:{1}", 3, 1);
			}
			finally
			{
				// The original stream is restored in finally, so a throwing channel never leaves
				// the process stream pointing at the StringWriter for later tests.
				redirect(original);
			}
			string[] lines = writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(2, lines.Length);
			// Each line must end with the prefix, "@", the source left-aligned in 15 characters,
			// then the text; the arguments 3 and 1 turn the format into "score 3:1".
			Assert.EndsWith(prefix + "@Referee         kick-off", lines[0]);
			Assert.EndsWith(prefix + "@Referee         score 3:1", lines[1]);
		}

		[Fact]
		public void ConsoleChannelWritesOneLinePerCall()
		{
			AssertWritesBothOverloads(new ConsoleDebugTrackChannel(), Console.Out, Console.SetOut, " ");
		}

		[Fact]
		public void LogChannelSendsTextSourceAndTagToTheLog()
		{
			// Log.Debug writes to standard error, so that stream is captured here, and the tag
			// appears in brackets before the source.
			AssertWritesBothOverloads(new LogDebugTrackChannel(), Console.Error, Console.SetError, " [ai-debugger] ");
		}

		public static TheoryData<IDebugTrackChannel> Channels => new TheoryData<IDebugTrackChannel>
		{
			new ConsoleDebugTrackChannel(),
			new DiagnosisDebugTrackChannel(),
			new LogDebugTrackChannel()
		};

		[Theory]
		[MemberData(nameof(Channels))]
		public void EmptyArgumentsAreRejected(IDebugTrackChannel channel)
		{
			foreach (string empty in new[] { null, "" })
			{
				Assert.Equal("source", Assert.Throws<ArgumentNullException>(() => channel.Output(empty, "text")).ParamName);
				Assert.Equal("message", Assert.Throws<ArgumentNullException>(() => channel.Output("Referee", empty)).ParamName);
				Assert.Equal("source", Assert.Throws<ArgumentNullException>(() => channel.Output(empty, "{0}", 1)).ParamName);
				Assert.Equal("format", Assert.Throws<ArgumentNullException>(() => channel.Output("Referee", empty, 1)).ParamName);
			}
		}
	}
}
