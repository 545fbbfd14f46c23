using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Android.Widget;
using Jobs.Common;
using Jobs.Common.Models;
using JobsService;
using StandIn;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Jobs.Tests
{
	/// <summary>
	/// One jobs service for the whole run (EndPoints reads JOBS_API_URL once), and a new phone for each test
	/// whose app starts in a data folder of its own, so with its own user.
	/// </summary>
	static class App
	{
		/// <summary>
		/// Port 0 lets the OS pick a free port. The chosen port is kept so that ServiceDown brings
		/// the service back at the address already put in JOBS_API_URL.
		/// </summary>
		static readonly int _port;

		public static Service Service { get; private set; }

		static App ()
		{
			Service = Service.Start (0);
			_port = new Uri (Service.BaseUrl).Port;
			// This runs on first use of App, so it must come before any EndPoints request that a
			// test makes through App.
			Environment.SetEnvironmentVariable ("JOBS_API_URL", Service.BaseUrl);
		}

		// a new data folder, with the user's local save when one is given, and the app's singletons made anew in it
		public static string NewUser (LocalSave save = null)
		{
			var folder = Path.Combine (Path.GetTempPath (), "jobs-tests", Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (Path.Combine (folder, "Documents"));
			if (save != null)
				using (var file = File.CreateText (Path.Combine (folder, "Documents", "localsave.json")))
					save.SaveProfile (file);
			// The app's data goes under HOME/Documents. The tests read localsave.json and
			// questionHistory.json from there.
			Environment.SetEnvironmentVariable ("HOME", folder);
			// The next Instance is built afresh from the new HOME, so no user carries over from
			// the last test. This depends on Singleton<T> keeping a private static Lazy<T> field
			// named _instance.
			Renew<Register> ();
			Renew<Questions> ();
			return folder;
		}

		public static void Launch (LocalSave save = null)
		{
			Phone.Launch (typeof (android.MainActivity).Assembly, NewUser (save));
		}

		// a user who registered and validated the cell phone
		public static LocalSave Registered ()
		{
			var save = new LocalSave ();
			save.Profile.FirstName = "Ann";
			save.Profile.LastName = "Lee";
			// Each call gets its own email. Registrations last for the whole run, and recovery
			// picks the newest one with that email.
			save.Profile.Email = "ann." + Guid.NewGuid ().ToString ("N").Substring (0, 8) + "@mail.example";
			save.Profile.CellPhone = "212-555-0100";
			save.Profile.ZipCode = "10001";
			save.Profile.Validated = true;
			return save;
		}

		static void Renew<T> () where T : class
		{
			typeof (Singleton<T>).GetField ("_instance", BindingFlags.NonPublic | BindingFlags.Static)
				.SetValue (null, new Lazy<T> (() => (T)Activator.CreateInstance (typeof (T), true)));
		}

		// the service is down while the action runs, then up again at the same address
		public static void ServiceDown (Action action)
		{
			Service.Stop ();
			try {
				action ();
			} finally {
				// The service comes back as a new object, so the messages delivered before the
				// outage are no longer in Messages.
				Service = Service.Start (_port);
			}
		}

		// the 5-digit code of the last message that the service delivered to whom
		public static string LastCode (string to)
		{
			Assert.True (SpinWait.SpinUntil (() => Service.Messages.Any (m => m.Contains (to)), 5000), "no message to " + to);
			// With several matches, the newest message wins, which is the resent code. In "text to
			// 212-555-0147: ... 48213", only 48213 is a run of exactly five digits.
			return Regex.Match (Service.Messages.Last (m => m.Contains (to)), @"\b\d{5}\b").Value;
		}

		// a code of the right form that isn't the one sent
		public static string Wrong (string code)
		{
			// This is a five-digit code, so it passes the service's form check and fails only on
			// its value.
			return code == "12345" ? "54321" : "12345";
		}

		public static string Text (string id)
		{
			return ((TextView)Phone.Find (id)).Text;
		}

		public static string Error (string id)
		{
			return ((TextView)Phone.Find (id)).Error;
		}
	}
}
