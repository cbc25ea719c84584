using System;
using System.IO;
using Xunit;
using Zalvevan.AiSports.Common.Abstractions;
using Zalvevan.AiSports.Common.Implement;

namespace Zalvevan.AiSports.Common.Tests
{
	public class DebugTrackChannelTests
	{
		private static string[] Capture(TextWriter original, Action<TextWriter> redirect, Action write)
		{
			StringWriter writer = new StringWriter();
			redirect(writer);
			try
			{
				write();
			}
			finally
			{
				redirect(original);
			}
			return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void ConsoleChannelWritesOneLinePerCall()
		{
			ConsoleDebugTrackChannel channel = new ConsoleDebugTrackChannel();
			string[] lines = Capture(Console.Out, Console.SetOut, () =>
			{
				channel.Output("Referee", "kick-off");
				channel.Output("Referee", "score {0}:{1}", 3, 1);
			});
			Assert.Equal(2, lines.Length);
			Assert.EndsWith(" @Referee         kick-off", lines[0]);
			Assert.EndsWith(" @Referee         score 3:1", lines[1]);
		}

		[Fact]
		public void LogChannelSendsTextSourceAndTagToTheLog()
		{
			LogDebugTrackChannel channel = new LogDebugTrackChannel();
			string[] lines = Capture(Console.Error, Console.SetError, () =>
			{
				channel.Output("Referee", "kick-off");
				channel.Output("Referee", "score {0}:{1}", 3, 1);
			});
			Assert.Equal(2, lines.Length);
			Assert.EndsWith(" [ai-debugger] @Referee         kick-off", lines[0]);
			Assert.EndsWith(" [ai-debugger] @Referee         score 3:1", lines[1]);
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
