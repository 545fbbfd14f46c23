// Start: launches Jobs Now Hiring on the headless stand-in phone, prints its screen and runs one command a line from the terminal.
using System;
using System.IO;
using StandIn;

namespace Start
{
	static class Program
	{
		const string Help = "commands: type <id> <text> | type <id> (empties it) | key <id> | tap <id or button text> | tap <id> <n> | scroll <id> <n> | tab <n> | open <ActivityName> | back | later <days> | push <title> | <message>";

		/// <summary>
		/// Launches the app, prints its first screen and the help, then runs one command per input
		/// line until standard input ends; an exception from a command is printed and the loop goes
		/// on.
		/// </summary>
		static void Main(string[] args)
		{
			// Without an argument, the same folder under the temp path is used on every run.
			var folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "jobs-now-hiring-phone");
			Phone.Launch(typeof(android.MainActivity).Assembly, folder);
			Console.WriteLine(Phone.Screen());
			Console.WriteLine(Help);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				try
				{
					// The screen is printed again only after a command that ran, so a blank line
					// prints nothing.
					if (Run(line.Trim()))
					{
						Console.WriteLine(Phone.Screen());
					}
				}
				catch (Exception e)
				{
					Console.WriteLine("error: " + e.Message);
				}
			}
		}

		static bool Run(string line)
		{
			// For example, "type name Ann Lee" gives the command type, rest "name Ann Lee" and
			// parts "name" and "Ann Lee", so the typed text keeps its spaces.
			var words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
			var rest = words.Length > 1 ? words[1].Trim() : "";
			var parts = rest.Split(' ', 2);
			switch (words.Length > 0 ? words[0] : "")
			{
				case "":
					return false;
				case "type" when rest != "":
					Phone.Type(parts[0], parts.Length == 2 ? parts[1] : "");
					return true;
				case "key" when rest != "":
					Phone.Key(rest);
					return true;
				// This case is checked before the plain tap below: "tap jobs 2" picks item 2 of
				// jobs, while a tap whose second word is not a number falls through and is taken
				// as one id or button text.
				case "tap" when parts.Length == 2 && int.TryParse(parts[1], out var n):
					Phone.Tap(parts[0], n);
					return true;
				case "tap" when rest != "":
					Phone.Tap(rest);
					return true;
				case "scroll" when parts.Length == 2 && int.TryParse(parts[1], out var row):
					Phone.Scroll(parts[0], row);
					return true;
				case "tab" when int.TryParse(rest, out var tab):
					Phone.Tab(tab);
					return true;
				case "open" when rest != "":
					Phone.StartActivity(rest);
					return true;
				case "back":
					Phone.Back();
					return true;
				case "later" when double.TryParse(rest, out var days):
					Phone.Later(TimeSpan.FromDays(days));
					return true;
				case "push" when rest.Contains('|'):
					var push = rest.Split('|', 2);
					Phone.Push(push[0].Trim(), push[1].Trim());
					return true;
				default:
					Console.WriteLine("unknown command: " + line);
					Console.WriteLine(Help);
					return false;
			}
		}
	}
}
