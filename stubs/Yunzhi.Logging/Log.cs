// Stand-in for the maker's Yunzhi.Logging library, which no registry serves: only the member that
// this project calls, writing each entry as one line to standard error.
using System;

namespace Yunzhi.Logging
{
	public static class Log
	{
		public static void Debug(string message, string source, string tag)
		{
			Console.Error.WriteLine("{0:HH:mm:ss} DEBUG [{1}] @{2,-15} {3}", DateTime.Now, tag, source, message);
		}
	}
}
