/*
 * Drives the Android app through the StandIn phone. In each test, App starts a fresh user against
 * the one JobsService that runs for the whole test run. The test then checks screens, dialogs,
 * saved files and the messages the service delivered. Tests run one at a time because App swaps
 * HOME, the app's singletons and the service itself. Most checks poll with Phone.WaitFor and a
 * timeout instead of asserting at once, because screens change only after the service answers.
 * Each test uses its own phone number or email, so LastCode reads only that test's codes from the
 * message list the service shares across the run.
 */
using System;
using System.IO;
using System.Linq;
using Android.Support.V4.View;
using Android.Text;
using Android.Webkit;
using Android.Widget;
using android;
using Jobs.Common;
using Jobs.Common.Models;
using Jobs.Models.Feed;
using StandIn;
using Xunit;

namespace Jobs.Tests
{
	// The app's jobs, as a user does them on the phone.
	public class AppTests
	{
		/// <summary>
		/// The exact alert text each screen is expected to show while App.ServiceDown has the
		/// service stopped; tests compare Phone.Dialog.Message to it word for word.
		/// </summary>
		const string Unreachable = "We could not reach the Jobs Now Hiring service. Please check your connection and try again.";

		[Fact]
		public void StartOfANewUserOpensTheZipCodeScreenAndRegistersTheDevice ()
		{
			App.Launch ();

			Assert.IsType<ZipCodeActivity> (Phone.Top);
			// The id arrives only after the app's register call returns, so it is polled. The
			// service hands back a new Guid when the request carries no id it knows.
			Assert.True (Phone.WaitFor (() => Register.Instance.RegistrationId != null, 5000));
			Assert.Equal ("1.0", Register.Instance.Tokens ["appVersion"]);
			Assert.True (Phone.WaitFor (() => new[] { "AdvertisingId", "AndroidId", "MacAddress", "IMEI", "androidGCMAddress" }
				.All (Register.Instance.Tokens.ContainsKey), 5000));
		}

		[Fact]
		public void StartOfARegisteredUserShowsTheTabs ()
		{
			App.Launch (App.Registered ());

			Assert.IsType<MainActivity> (Phone.Top);
			var pager = (ViewPager)Phone.Find ("pager");
			Assert.Equal (new[] { "Jobs", "My Profile", "Alerts" },
				Enumerable.Range (0, 3).Select (i => pager.Adapter.GetPageTitleFormatted (i).ToString ()));
			Assert.NotNull (Phone.Find ("jobsListView"));
			Assert.Contains ("adView1: (ad)", Phone.Screen ());
		}

		[Fact]
		public void RemindersComeOnTheFirstThirdFifthAndSeventhDay ()
		{
			App.Launch (App.Registered ());

			// No reminder may show after 23 hours. The clock then moves one day and then two days
			// at a time, so the steps fall 47, 95, 143 and 191 hours after launch. Each step must
			// leave exactly one notification whose text carries the next phrase.
			Phone.Later (TimeSpan.FromHours (23));
			Assert.Empty (Phone.Notifications);
			var days = new[] { "today", "waiting for you", "hiring now", "a week" };
			for (int i = 0; i < days.Length; i++) {
				Phone.Later (TimeSpan.FromDays (i == 0 ? 1 : 2));
				Assert.True (Phone.WaitFor (() => Phone.Notifications.Count == 1 && Phone.Notifications [0].Text.Contains (days [i]), 5000), days [i]);
				Assert.Equal ("Jobs Now Hiring", Phone.Notifications [0].Title);
			}
		}

		[Fact]
		public void PushMessageBecomesANotification ()
		{
			App.Launch (App.Registered ());

			Phone.Push ("New jobs", "Five new barista jobs near you");

			Assert.True (Phone.WaitFor (() => Phone.Notifications.Any (n => n.Title == "New jobs" && n.Text == "Five new barista jobs near you"), 5000));
		}

		// registration opens once the service has saved the zip code and counted its jobs
		static void ContinueWithZipCode ()
		{
			Phone.Type ("zipCode", "10001");
			Phone.Tap ("continueButton");
			Assert.True (Phone.WaitFor (() => Phone.Top is RegisterActivity, 5000));
		}

		[Fact]
		public void ZipCodeIsCheckedSavedAndCountsTheJobsNearIt ()
		{
			App.Launch ();

			// Four digits must set the field's error text once the key is pressed.
			Phone.Type ("zipCode", "1234");
			Phone.Key ("zipCode");
			Assert.Equal ("Enter a valid 5-digit zip code", App.Error ("zipCode"));

			ContinueWithZipCode ();
			// 24 comes from the service's own job data for this zip, so it changes whenever that
			// data does.
			Assert.Equal ("There are 24 jobs in your area", App.Text ("jobsInArea"));
			Assert.Equal ("10001", Register.Instance.Profile.ZipCode);
		}

		[Fact]
		public void ZipCodeScreenOffersRetryWhileTheServiceIsDown ()
		{
			// The launch happens while the service is stopped, so only Retry is offered. The tap
			// after ServiceDown returns reaches the service restarted on the same port and must
			// finish registering.
			App.ServiceDown (() => {
				App.Launch ();
				Alerted (Unreachable);
				Assert.Equal (new[] { "Retry" }, Phone.DialogButtons);
			});

			Phone.Tap ("Retry");
			Assert.True (Phone.WaitFor (() => Phone.Find ("progress") == null, 5000));
			Assert.Null (Phone.Dialog);
			Assert.NotNull (Register.Instance.RegistrationId);
		}

		// a dialog with these buttons shows once the service has answered
		static void Asked (params string[] buttons)
		{
			// SequenceEqual makes the order of the buttons part of the check.
			Assert.True (Phone.WaitFor (() => Phone.DialogButtons.SequenceEqual (buttons), 5000), string.Join (" / ", buttons));
		}

		// an alert with this message shows once the service has answered
		static void Alerted (string message)
		{
			Assert.True (Phone.WaitFor (() => Phone.Dialog?.Message == message, 5000), message);
		}

		static void RegisterUpToTheCode (string cellPhone)
		{
			App.Launch ();
			ContinueWithZipCode ();
			Phone.Type ("profileFirstName", "Ann");
			Phone.Type ("profileLastName", "Lee");
			Phone.Type ("profileEmail", "ann.lee@mail");
			// The email field must be a plain text input. An address with no dot after the @ is
			// then refused with a field error.
			Assert.True (((EditText)Phone.Find ("profileEmail")).InputType.HasFlag (InputTypes.ClassText));
			Phone.Tap ("profileContinue");
			Assert.Equal ("Enter a valid email address", App.Error ("profileEmail"));
			Phone.Type ("profileEmail", "ann.lee@mail.example");
			Phone.Type ("profileCellPhone", cellPhone);
			Phone.Tap ("profileContinue");
			Asked ("Cancel", "Text me", "Call me");
		}

		[Fact]
		public void RegistrationTextsACodeAndVerifiesIt ()
		{
			// The service keeps every delivered message for the whole run, and LastCode takes the
			// last one that names the recipient. So each test uses a phone number of its own.
			RegisterUpToTheCode ("212-555-0147");
			Phone.Tap ("Text me");
			Assert.Contains ("Sending your code...", Phone.Toasts);
			// The service delivers only when a number is given and the code is exactly five
			// digits. Finding the message therefore also shows the app sent a well-formed code.
			var code = App.LastCode ("text to 212-555-0147");

			// Wrong gives a different five-digit code, so this checks the comparison and not the
			// format.
			Phone.Type ("profileCode", App.Wrong (code));
			Phone.Tap ("profileVerifyCode");
			Alerted ("That code is not the one we sent you.");
			Phone.Tap ("Ok");

			Phone.Type ("profileCode", code);
			Phone.Tap ("profileVerifyCode");
			Assert.True (Phone.WaitFor (() => Phone.Top is MainActivity, 5000));
			Assert.True (Register.Instance.Profile.Validated);
			Assert.Equal ("ann.lee@mail.example", Register.Instance.Profile.Email);
		}

		[Fact]
		public void RegistrationCodeCanBeResentByEmail ()
		{
			RegisterUpToTheCode ("212-555-0148");
			Phone.Tap ("Call me");
			// The call's code is fetched only to confirm it was sent. The code that is verified is
			// the later one emailed to the address typed during sign-up.
			App.LastCode ("call to 212-555-0148");

			Phone.Tap ("profileResendCode");
			Phone.Tap ("Cancel");
			Asked ("Cancel", "Email me");
			Phone.Tap ("Email me");
			Phone.Type ("profileCode", App.LastCode ("email to ann.lee@mail.example"));
			Phone.Tap ("profileVerifyCode");
			Assert.True (Phone.WaitFor (() => Phone.Top is MainActivity, 5000));
		}

		[Fact]
		public void ReturnKeyMovesOnToTheFirstFieldLeftToFillThenContinues ()
		{
			App.Launch ();
			ContinueWithZipCode ();

			Phone.Type ("profileFirstName", "Ann");
			Phone.Type ("profileEmail", "ann.lee@mail.example");
			// The return key on a filled field must move focus to the first field still empty,
			// without marking that field as an error. Once every field is filled, the same key
			// submits like Continue.
			Phone.Key ("profileFirstName");
			Assert.Same (Phone.Find ("profileLastName"), Phone.Top.CurrentFocus);
			Assert.Null (App.Error ("profileLastName"));

			Phone.Type ("profileLastName", "Lee");
			Phone.Type ("profileCellPhone", "212-555-0150");
			Phone.Key ("profileLastName");
			Asked ("Cancel", "Text me", "Call me");
		}

		[Fact]
		public void SignUpScreensAlertWhenTheServiceCannotBeReached ()
		{
			App.Launch ();
			ContinueWithZipCode ();
			Phone.Type ("profileFirstName", "Ann");
			Phone.Type ("profileLastName", "Lee");
			Phone.Type ("profileEmail", "ann.lee@mail.example");
			Phone.Type ("profileCellPhone", "212-555-0151");
			// Each stage is tried while the service is down. The profile submit must alert, the
			// code request must not crash the app, and the recovery request must alert. Between
			// stages, the same submit must succeed against the restarted service.
			App.ServiceDown (() => {
				Phone.Tap ("profileContinue");
				Alerted (Unreachable);
			});
			Phone.Tap ("Ok");
			Phone.Tap ("profileContinue");
			Asked ("Cancel", "Text me", "Call me");
			App.ServiceDown (() => Phone.Tap ("Text me"));
			Assert.Empty (Phone.Crashes);

			Phone.Back ();
			Phone.Tap ("recover");
			Phone.Type ("email", "ann.lee@mail.example");
			App.ServiceDown (() => Phone.Tap ("forgotCodeButton"));
			Alerted (Unreachable);
		}

		[Fact]
		public void TabsAlertWhenTheirUpdateCannotReachTheService ()
		{
			// The launch itself happens while the service is down, so both tab updates run with no
			// earlier successful contact.
			App.ServiceDown (() => {
				App.Launch (App.Registered ());
				Phone.Tab (1);
				Phone.Tap ("updateProfile");
				Alerted (Unreachable);
				Phone.Tap ("Ok");

				Phone.Tab (2);
				Phone.Tap ("update");
				Alerted (Unreachable);
			});
		}

		[Fact]
		public void CellPhoneValidationChecksTheCodeThatWasSent ()
		{
			App.Launch (App.Registered ());
			Phone.StartActivity ("ValidateCellPhoneActivity");
			// Validated is cleared by hand and the code is requested straight through Register, so
			// this screen is tested apart from the sign-up flow.
			Register.Instance.Profile.Validated = false;
			Register.Instance.SendRecoveryCode ("212-555-0149", "text", (sent) => { });
			var code = App.LastCode ("text to 212-555-0149");

			Phone.Type ("code", App.Wrong (code));
			Phone.Tap ("continueButton");
			Alerted ("That code is not the one we sent you.");
			Phone.Tap ("Ok");

			Phone.Type ("code", code);
			// The right code, sent while the service is down, must still give the unreachable
			// alert. Pressing the key again after the restart must complete validation.
			App.ServiceDown (() => {
				Phone.Key ("code");
				Alerted (Unreachable);
			});
			Phone.Tap ("Ok");

			Phone.Key ("code");
			Assert.True (Phone.WaitFor (() => Phone.Top is MainActivity, 3000));
			Assert.True (Register.Instance.Profile.Validated);
		}

		[Fact]
		public void RecoveryEmailsACodeThatRestoresTheAccount ()
		{
			// The first launch must get a RegistrationId so that the service holds a registration
			// under this account's email. The service's lookup takes the newest registration with
			// that address, and Registered makes a random email, so the lookup finds this one.
			var account = App.Registered ();
			App.Launch (account);
			Assert.True (Phone.WaitFor (() => Register.Instance.RegistrationId != null, 5000));
			var id = Register.Instance.RegistrationId;

			// A second launch is a new user in a new folder, and that user recovers the first
			// account.
			App.Launch ();
			Phone.Tap ("recover");
			Assert.IsType<RecoverActivity> (Phone.Top);
			// Text that is not an email is refused on the phone. A well-formed email with no
			// registration gets 401 from the service and the no-match alert, whose button reads OK
			// rather than Ok.
			Phone.Type ("email", "nobody");
			Phone.Tap ("forgotCodeButton");
			Alerted ("Enter the email address of your account first.");
			Phone.Tap ("Ok");
			Phone.Type ("email", "nobody@mail.example");
			Phone.Tap ("forgotCodeButton");
			Alerted ("That email and code don't match an account.");
			Phone.Tap ("OK");

			Phone.Type ("email", account.Profile.Email);
			// Opening and then leaving another activity must keep the typed email.
			Phone.StartActivity ("ViewJobActivity");
			Phone.Back ();
			Assert.Equal (account.Profile.Email, App.Text ("email"));
			Phone.Tap ("forgotCodeButton");
			// With no code given, the service makes a random five-digit recovery code and emails
			// it. A wrong code then gets 401. The right code is cleared on use and returns the
			// stored registration, whose id must replace the new user's id.
			Alerted ("We emailed you a code to recover your account.");
			Phone.Tap ("Ok");
			var code = App.LastCode ("email to " + account.Profile.Email);
			Phone.Type ("recoverCode", App.Wrong (code));
			Phone.Tap ("recoverButton");
			Alerted ("That email and code don't match an account.");
			Phone.Tap ("OK");

			Phone.Type ("recoverCode", code);
			Phone.Key ("recoverCode");
			Assert.Equal (id, Register.Instance.RegistrationId);
			Assert.True (Phone.WaitFor (() => Phone.Top is RegisterActivity, 5000));
			Assert.Equal ("Ann", App.Text ("profileFirstName"));
		}

		// the list holds that many rows once the feed has answered
		static void Rows (ListView list, int count)
		{
			// The adapter count is polled, not read once, because rows arrive after the feed
			// answers.
			Assert.True (Phone.WaitFor (() => list.Adapter.Count == count, 5000), count + " rows");
		}

		[Fact]
		public void JobsTabPagesThroughTheFeedAndSearchesAgainWhenAFieldChanges ()
		{
			App.Launch (App.Registered ());
			var list = (ListView)Phone.Find ("jobsListView");
			// The service sends ten jobs a page. Scrolling to row 10 and then row 20 loads the
			// next pages, so the count rises by ten and then by four. Scrolling to the end then
			// adds nothing.
			Rows (list, 11);

			Phone.Scroll ("jobsListView", 10);
			Rows (list, 21);
			Phone.Scroll ("jobsListView", 20);
			Rows (list, 25);
			Phone.Scroll ("jobsListView", 24);
			Assert.Equal (25, list.Adapter.Count);

			// The service keeps a job only if every word appears, ignoring case, in its title,
			// company or snippet with tags removed. A location made only of digits matches the zip
			// and anything else matches the city, so Seattle is matched by city name.
			Phone.Type ("jobsCriteria", "barista");
			Phone.Key ("jobsCriteria");
			var jobs = (BaseAdapter<Job>)list.Adapter;
			Rows (list, 2);
			Assert.Equal ("Barista", jobs [0].jobtitle);

			Phone.Type ("jobsLocation", "Seattle");
			Phone.Key ("jobsLocation");
			Assert.True (Phone.WaitFor (() => jobs.Count == 2 && jobs [0].formattedLocation == "Seattle, WA", 5000));
			// Both the location and the criteria are remembered, with the newest location first.
			Assert.Equal (new[] { "Seattle", "10001" }, Register.Instance.LocalMRU.LocationMRU.GetMRUList ());
			Assert.Equal ("barista", Register.Instance.LocalMRU.CriteriaMRU.GetMRU ());
		}

		[Fact]
		public void TappingAJobOpensItsPage ()
		{
			App.Launch (App.Registered ());
			var job = ((BaseAdapter<Job>)((ListView)Phone.Find ("jobsListView")).Adapter) [0];
			// Row 10 lies past the ten jobs of the first page, and tapping it must not crash. Row
			// 0 must open the url the feed gave for that job.
			Phone.Tap ("jobsListView", 10);
			Assert.Empty (Phone.Crashes);

			Phone.Tap ("jobsListView", 0);

			Assert.IsType<ViewJobActivity> (Phone.Top);
			Assert.Equal (job.url, ((WebView)Phone.Find ("jobView")).Url);
		}

		static void Answer (string label, string id, int item = -1)
		{
			Assert.True (Phone.WaitFor (() => Phone.Dialog != null && App.Text ("label") == label, 5000), label);
			if (item < 0)
				Phone.Tap (id);
			else
				Phone.Tap (id, item);
			Phone.Tap ("Continue");
		}

		[Fact]
		public void QuestionsPopUpAsRadioDropDownAndTextAndAreKept ()
		{
			var folder = App.NewUser (App.Registered ());
			// An empty history file means no answers are kept yet, so the questions start from the
			// first one.
			File.WriteAllText (Path.Combine (folder, "Documents", "questionHistory.json"), "");
			Phone.Launch (typeof (MainActivity).Assembly, folder);

			Assert.True (Phone.WaitFor (() => Phone.Dialog != null, 5000));
			// Continue with nothing chosen must keep the same question. Likewise, the text
			// question must stay on screen until its field is filled.
			Phone.Tap ("Continue");
			Assert.Equal ("Are you currently employed?", App.Text ("label"));
			Answer ("Are you currently employed?", "radioButton1");
			Answer ("Would you like a career advisor to call you now?", "radioButton2");
			Answer ("How far are you willing to commute for a new job?", "spinner1", 2);
			Assert.True (Phone.WaitFor (() => Phone.Find ("editText1") != null, 5000));
			Phone.Tap ("Continue");
			Assert.NotNull (Phone.Find ("editText1"));
			Phone.Type ("editText1", "12 Main St");
			Phone.Tap ("Continue");
			Answer ("Do you want to work part time or full time?", "radioButton2");

			Assert.Null (Phone.Dialog);
			// The answers, including the typed address and the chosen work time, must be written
			// to the history file.
			var history = File.ReadAllText (Path.Combine (folder, "Documents", "questionHistory.json"));
			Assert.Contains ("12 Main St", history);
			Assert.Contains ("fulltime", history);
		}

		[Fact]
		public void QuestionAnswersJumpLinkOutCallAndStop ()
		{
			App.Launch (App.Registered ());
			Answer ("Are you currently employed?", "radioButton2");
			Answer ("How far are you willing to commute for a new job?", "spinner1", 3);
			Assert.Contains ("http://relocate.example/guide", Phone.HandedOut);
			// These answers end the questions by handing a link or a phone number out of the app.
			// WaitFor must run its full 2.5 seconds with no new dialog appearing.
			Assert.False (Phone.WaitFor (() => Phone.Dialog != null, 2500));

			App.Launch (App.Registered ());
			Answer ("Are you currently employed?", "radioButton1");
			Answer ("Would you like a career advisor to call you now?", "radioButton1");
			Assert.Contains ("tel:5550100199", Phone.HandedOut);
			Assert.False (Phone.WaitFor (() => Phone.Dialog != null, 2500));
		}

		// the tab's update has come back from the service, with no alert
		static void Updated ()
		{
			Assert.True (Phone.WaitFor (() => Phone.Find ("progress") == null, 5000));
			// Only an alert titled Error counts as a failure here, so other dialogs are allowed.
			Assert.NotEqual ("Error", Phone.Dialog?.Title);
		}

		[Fact]
		public void MyProfileIsCheckedSavedAndSynced ()
		{
			App.Launch (App.Registered ());
			Phone.Tab (1);

			Phone.Type ("email", "ann.lee@mail");
			Phone.Tap ("updateProfile");
			Assert.Equal ("Enter a valid email address", App.Error ("email"));

			Phone.Type ("email", "ann.new@mail.example");
			Phone.Type ("zipCode", "60601");
			Phone.Tap ("updateProfile");
			Updated ();
			// NewUser pointed HOME at this test's folder, so this reads the save the app wrote for
			// this user. The save must hold the new email and zip and the id the service gave.
			using (var file = File.OpenText (Path.Combine (Environment.GetEnvironmentVariable ("HOME"), "Documents", "localsave.json"))) {
				var saved = LocalSave.LoadProfile (file);
				Assert.Equal ("ann.new@mail.example", saved.Profile.Email);
				Assert.Equal ("60601", saved.Profile.ZipCode);
				Assert.Equal (Register.Instance.RegistrationId, saved.RegistrationId);
			}
		}

		[Fact]
		public void AlertSwitchesAreSavedAndSynced ()
		{
			App.Launch (App.Registered ());
			Phone.Tab (2);

			// Rows 1, 3 and 4 of the alert list are toggled before the update. The four flags
			// checked below are read from the save that Register holds.
			Phone.Tap ("list", 1);
			Phone.Tap ("list", 3);
			Phone.Tap ("list", 4);
			Phone.Tap ("update");
			Updated ();

			var save = Register.Instance.LocalSave;
			Assert.False (save.AlertPush.NewListings);
			Assert.True (save.AlertPush.RelatedOffers);
			Assert.False (save.AlertText.NewListings);
			Assert.True (save.AlertEmail.NewListings);
		}
	}
}
