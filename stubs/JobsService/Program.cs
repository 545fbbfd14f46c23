// Stands in for the Jobs Now Hiring web service: runs it on 127.0.0.1 until stopped (Ctrl+C or SIGTERM).
// Usage: dotnet run --project stubs/JobsService [port]   (port defaults to 5080; 0 picks a free one)
using System;
using System.Globalization;

namespace JobsService
{
	static class Program
	{
		static int Main(string[] args)
		{
			int port = 5080;
			if (args.Length > 0 && !int.TryParse(args[0], NumberStyles.None, CultureInfo.InvariantCulture, out port))
			{
				Console.Error.WriteLine("usage: JobsService [port]");
				return 2;
			}
			Service service = Service.Start(port);
			Console.WriteLine(service.BaseUrl);
			service.WaitForShutdown();
			service.Stop();
			return 0;
		}
	}
}
