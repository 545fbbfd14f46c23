/*
 * Exercises the rules the app relies on: field validation, saving and reloading the local profile
 * and upgrading its old alert settings, the recent-search list, text lookup, profile sync and
 * account recovery, feed paging, and the question flow. Callback APIs are turned into awaitable
 * results through TaskCompletionSource, with bounded waits. Tests share Register.Instance,
 * Singleton instances and files under HOME/Documents. Most tests call App.NewUser first, and
 * failure paths are checked inside App.ServiceDown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Jobs.Common;
using Jobs.Common.Models;
using Jobs.Common.QuestionJson;
using Jobs.Models;
using Xunit;

namespace Jobs.Tests
{
	// The rules that the jobs rest on, through Jobs.Common as the app calls it.
	public class RulesTests
	{
		[Fact]
		public void ProfileFieldsAreValidated ()
		{
			Assert.True (Validation.ValidateFirstName ("Mary-Ann"));
			Assert.False (Validation.ValidateFirstName (""));
			Assert.False (Validation.ValidateLastName ("L33"));
			Assert.True (Validation.ValidateEmail ("ann.lee@mail.example"));
			// An address whose domain has no dot is rejected.
			Assert.False (Validation.ValidateEmail ("ann.lee@mail"));
			Assert.True (Validation.ValidateCellPhone ("(212) 555-0100"));
			// The seven-digit form without an area code is rejected.
			Assert.False (Validation.ValidateCellPhone ("555-0100"));
			// Only a plain five-digit code passes: four digits and the hyphenated nine-digit form
			// both fail.
			Assert.True (Validation.ValidateZipCode ("02108"));
			Assert.False (Validation.ValidateZipCode ("2108"));
			Assert.False (Validation.ValidateZipCode ("02108-1234"));
		}

		[Fact]
		public void LocalSaveKeepsEveryFieldAndUpgradesTheOldAlertSettings ()
		{
			var save = App.Registered ();
			save.RegistrationId = "r1";
			save.Tokens ["IMEI"] = "35";
			save.LocalMRU.CriteriaMRU.Add ("nurse");
			save.AlertText.RelatedOffers = false;
			// The deprecated settings travel with the save so that HandleUpgrade can move them
			// into AlertPush and AlertEmail after loading.
			save.AlertSettings = new AlertSettingsDepricated {
				PushNotifications = new NotificationSettings { NewListings = false, RelatedOffers = true },
				Emails = new NotificationSettings { NewListings = true, RelatedOffers = false }
			};
			// Disposing the writer also closes the stream, but MemoryStream.ToArray still returns
			// the bytes after close.
			var stream = new MemoryStream ();
			using (var writer = new StreamWriter (stream))
				save.SaveProfile (writer);

			var loaded = LocalSave.LoadProfile (new StreamReader (new MemoryStream (stream.ToArray ())));
			Assert.Equal (save.Profile.Email, loaded.Profile.Email);
			Assert.True (loaded.Profile.Validated);
			Assert.Empty (loaded.Profile.Image);
			Assert.Equal ("35", loaded.Tokens ["IMEI"]);
			// A token that was never set is absent from the loaded dictionary, so the indexer
			// throws instead of returning null.
			Assert.Throws<KeyNotFoundException> (() => loaded.Tokens ["AndroidId"]);
			Assert.Equal ("nurse", loaded.LocalMRU.CriteriaMRU.GetMRU ());

			// The first call reports an upgrade. Push NewListings=false and email
			// RelatedOffers=false come from the old settings. AlertText keeps the
			// RelatedOffers=false set before saving and NewListings stays true. The second call
			// has nothing left to upgrade.
			Assert.True (loaded.HandleUpgrade ());
			Assert.False (loaded.AlertPush.NewListings);
			Assert.False (loaded.AlertEmail.RelatedOffers);
			Assert.False (loaded.AlertText.RelatedOffers);
			Assert.True (loaded.AlertText.NewListings);
			Assert.False (loaded.HandleUpgrade ());
		}

		[Fact]
		public void RecentSearchesComeLatestFirstOnce ()
		{
			var mru = new MRU ();
			// An empty list returns null, not an empty string.
			Assert.Null (mru.GetMRU ());
			mru.Add ("10001");
			mru.Add ("Chicago");
			mru.Add ("10001");
			mru.Add ("");
			// Trace: after 10001 and then Chicago, re-adding 10001 moves it back to the front
			// without duplicating it, and the empty string is not added.
			Assert.Equal (new[] { "10001", "Chicago" }, mru.GetMRUList ());
		}

		[Fact]
		public void TextsAreLookedUpAndFormatted ()
		{
			var localization = Singleton<Localization>.Instance;
			localization.LoadWith (new StreamReader (typeof (android.MainActivity).Assembly.GetManifestResourceStream ("Assets/localization.json")));
			// A key starting with a tilde is looked up and filled with the arguments. Plain text
			// passes through, and an unknown key comes back unchanged.
			Assert.Equal ("There are 7 jobs in your area", localization.Format ("~JobsInYourArea", 7));
			Assert.Equal ("Continue", localization.Format ("Continue"));
			Assert.Equal ("~NoSuchKey", localization.Format ("~NoSuchKey"));
		}

		static bool Update (Action<LocalSave> updateWith)
		{
			var result = new TaskCompletionSource<bool> ();
			// The returned task must finish within ten seconds, and the outcome is then read from
			// the callback's value.
			Assert.True (Register.Instance.UpdateProfile (updateWith, result.SetResult).Wait (10000));
			return result.Task.Result;
		}

		[Fact]
		public void ProfileIsSavedAndSyncedAndReportsAnUnreachableService ()
		{
			App.NewUser ();
			// The failed update leaves no profile or registration id, yet the file checked below
			// still holds this zip code.
			App.ServiceDown (() => Assert.False (Update ((save) => save.Profile.ZipCode = "60601")));
			Assert.False (Register.Instance.HaveProfile);
			Assert.Null (Register.Instance.RegistrationId);

			// An update with no change still registers and succeeds.
			Assert.True (Update (null));
			var id = Register.Instance.RegistrationId;
			Assert.NotNull (id);
			Assert.True (Update ((save) => save.Profile.FirstName = "Ann"));
			// Later updates reuse the registration id instead of registering again.
			Assert.Equal (id, Register.Instance.RegistrationId);
			Assert.True (Register.Instance.HaveProfile);
			using (var file = File.OpenText (Path.Combine (Environment.GetEnvironmentVariable ("HOME"), "Documents", "localsave.json"))) {
				var saved = LocalSave.LoadProfile (file);
				Assert.Equal ("60601", saved.Profile.ZipCode);
				Assert.Equal (id, saved.RegistrationId);
			}
		}

		static Register.RecoverCodes Recover (string email, string code)
		{
			var result = new TaskCompletionSource<Register.RecoverCodes> ();
			Register.Instance.Recover (email, code, result.SetResult);
			// Here the wait is on the callback's own task, since recovery's outcome arrives only
			// through the callback.
			Assert.True (result.Task.Wait (10000));
			return result.Task.Result;
		}

		[Fact]
		public void RecoveryTellsAnUnknownEmailFromAnUnreachableService ()
		{
			App.NewUser ();
			// A reachable service answers an unknown email with Unauthroized, while an unreachable
			// one gives Failed.
			Assert.Equal (Register.RecoverCodes.Unauthroized, Recover ("nobody@mail.example", null));
			App.ServiceDown (() => Assert.Equal (Register.RecoverCodes.Failed, Recover ("nobody@mail.example", null)));
		}

		[Fact]
		public void FeedPagesUpToItsTotalAndDropsTheSearchBefore ()
		{
			App.NewUser ();
			Assert.Equal (24, Feed.GetJobsForLocation ("10001").Result);
			var feed = new Feed { Location = "10001" };
			var pages = new List<int> ();
			feed.OnMoreJobs += (startIdx, jobs) => pages.Add (startIdx);
			// Four requests yield three pages for 24 jobs: starts 0, 10 and 20, with nothing left
			// for the fourth. Each step waits up to five seconds.
			for (int i = 0; i < 4; i++) {
				feed.NeedMoreJobs ();
				SpinWait.SpinUntil (() => pages.Count > i, 5000);
			}
			Assert.Equal (new[] { 0, 10, 20 }, pages);
			Assert.Equal (24, feed.Count);

			var resets = 0;
			feed.OnReset += () => resets++;
			// Changing Location and then Criteria each fire one reset. The Chicago search is
			// dropped in favour of the cashier one, so only one page, starting at 0, is recorded.
			feed.Location = "Chicago";
			feed.NeedMoreJobs ();
			feed.Criteria = "cashier";
			feed.NeedMoreJobs ();
			SpinWait.SpinUntil (() => pages.Count > 3, 5000);
			// The pause gives a late page from the dropped search time to arrive, so that its
			// absence is really checked.
			Thread.Sleep (500);
			Assert.Equal (2, resets);
			Assert.Equal (new[] { 0, 10, 20, 0 }, pages);
			Assert.Equal (1, feed.Count);
			Assert.Equal ("Cashier", feed [0].jobtitle);
			Assert.Equal ("Chicago, IL", feed [0].formattedLocation);
			// With the service unreachable, the job count comes back as -1.
			Assert.Equal (-1, ServiceDownCount ());
		}

		static int ServiceDownCount ()
		{
			var count = 0;
			App.ServiceDown (() => count = Feed.GetJobsForLocation ("10001").Result);
			return count;
		}

		[Fact]
		public void AnsweredQuestionsAreSkippedAndJumpsAreFollowed ()
		{
			App.NewUser ();
			Register.Instance.Tokens ["appVersion"] = "1.0";
			var first = Singleton<Questions>.Instance.StartQuestions (null).Result;
			Assert.Equal (2000, first.Item1);
			Assert.Equal ("employed", first.Item2.FieldName);
			Assert.Equal (QuestionTypes.Radio, first.Item2.Type);
			// Answering 0 and then breaking ends the current run, so no next question follows.
			Singleton<Questions>.Instance.SaveQuestion (null, "employed", "0", "Profile", "1", 1).Wait ();
			Singleton<Questions>.Instance.Break ();
			Assert.Null (Singleton<Questions>.Instance.GetNextQuestion ());

			// The nonpublic constructor gives a fresh instance that starts from the saved history.
			// Employed is skipped, and answer 0 jumps to commute.
			var questions = (Questions)Activator.CreateInstance (typeof (Questions), true);
			var next = questions.StartQuestions (null).Result.Item2;
			Assert.Equal ("commute", next.FieldName);
			Assert.Equal (ActionTypes.LinkOut, next.Answers ["20+ Miles"].Action);
		}

		// an answer kept in the history file, given that many days ago for that version of its question
		static string Answered (string question, string answer, int daysAgo, int version = 1)
		{
			// Braces are doubled for string.Format, and the "o" format writes the date in
			// round-trip form.
			return string.Format ("\"{0}\": {{ \"Answer\": \"{1}\", \"AnswerDate\": \"{2:o}\", \"Version\": {3} }}",
				question, answer, DateTime.UtcNow.AddDays (-daysAgo), version);
		}

		static string FirstQuestionAfter (params string[] answered)
		{
			App.NewUser ();
			Register.Instance.Tokens ["appVersion"] = "1.0";
			// The history file is written before the new Questions instance reads it.
			File.WriteAllText (Path.Combine (Environment.GetEnvironmentVariable ("HOME"), "Documents", "questionHistory.json"),
				"{ \"Questions\": { " + string.Join (", ", answered) + " } }");
			var questions = (Questions)Activator.CreateInstance (typeof (Questions), true);
			return questions.StartQuestions (null).Result.Item2?.FieldName;
		}

		[Fact]
		public void AnswersAreKeptNinetyDaysForTheirVersionAndAKeptBreakStops ()
		{
			// An answer 89 days old is kept and leads on to advisor. At 91 days, or when the
			// answer was for version 0, employed is asked again.
			Assert.Equal ("advisor", FirstQuestionAfter (Answered ("Profile.employed", "1", 89)));
			Assert.Equal ("employed", FirstQuestionAfter (Answered ("Profile.employed", "1", 91)));
			Assert.Equal ("employed", FirstQuestionAfter (Answered ("Profile.employed", "1", 1, 0)));
			// With employed answered 0 and commute answered "none", no question is left.
			Assert.Null (FirstQuestionAfter (Answered ("Profile.employed", "0", 1), Answered ("Preferences.commute", "none", 1)));
		}
	}
}
