/*
 * Acts as the launcher screen: on each create and restart it loads localization text once per
 * process, then either sends the user to ZipCodeActivity when the stored profile is incomplete or
 * unvalidated, or sets four alarms and shows a job pager. It loads a banner ad in both cases. A
 * background thread gathers device identifiers into the shared Register tokens and then calls
 * UpdateProfile. A separate thread started from OnCreate registers for cloud messaging and updates
 * the profile only when the registration id differs. Start and stop forward to FlurryAgent.
 */
using System;
using System.Threading;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Gms.Common;
using Android.Gms.Gcm;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Telephony;

using Jobs.Common;
using Jobs.Android;
using io.sellalix.jobs_now_hiring;

namespace android
{
	[Activity(Label = "Jobs", Theme="@android:style/Theme.Holo.Light.NoActionBar",
			WindowSoftInputMode=SoftInput.AdjustResize | SoftInput.StateHidden, 
			ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, 
			MainLauncher = true)]
	public class MainActivity : FragmentActivity
	{
		JobsPagerAdapter _adapter;
		ViewPager _viewPager;

		/// <summary>
		/// asyncLock guards loadedLocalization so concurrent callers read the asset at most once
		/// per process.
		/// </summary>
		static object asyncLock = new object();
		static bool loadedLocalization = false;

		public static void LoadLocalizationJson(Context context)
		{
			lock (asyncLock) 
			{
				if (!loadedLocalization) 
				{
					// The flag is set before the file is read, so if opening or parsing throws,
					// later calls do not retry.
					loadedLocalization = true;

					using (var file = new System.IO.StreamReader(context.Assets.Open ("localization.json"))) 
						Singleton<Localization>.Instance.LoadWith (file);
				}
			}
		}
		
		void Begin()
		{
			LoadLocalizationJson (this.ApplicationContext);

			// Any one gap (no profile, empty zip code, empty first name, or not validated) routes
			// to ZipCodeActivity, and the pager below is not built.
			if (!Singleton <Register>.Instance.HaveProfile 
				|| String.IsNullOrEmpty (Singleton <Register>.Instance.Profile.ZipCode) 
				|| String.IsNullOrEmpty (Singleton <Register>.Instance.Profile.FirstName)
				|| !Singleton <Register>.Instance.Profile.Validated)
			{
				var intent = new Intent(this.ApplicationContext, typeof(ZipCodeActivity));
				StartActivity(intent);
			}

			else
			{
				// Existing alarms are cancelled before four are set, at 1, 3, 5 and 7 days, tagged
				// 0 to 3.
				AlarmHelper.CancelAllAlarms (this);
				AlarmHelper.SetAlarm (this, TimeSpan.FromDays (1), 0);
				AlarmHelper.SetAlarm (this, TimeSpan.FromDays (3), 1);
				AlarmHelper.SetAlarm (this, TimeSpan.FromDays (5), 2); 
				AlarmHelper.SetAlarm (this, TimeSpan.FromDays (7), 3);
				
				_adapter = new JobsPagerAdapter (SupportFragmentManager);
				_viewPager = FindViewById<ViewPager> (Resource.Id.pager);
				_viewPager.Adapter = _adapter;
			}

			Android.Gms.Ads.AdView adView = FindViewById<Android.Gms.Ads.AdView> (Resource.Id.adView1);
			Android.Gms.Ads.AdRequest adRequest = new Android.Gms.Ads.AdRequest.Builder ().Build (); 
			adView.LoadAd (adRequest);

			// This is set before the thread below starts, so the UpdateProfile call at the
			// thread's end can include it.
			Singleton <Register>.Instance.Tokens ["appVersion"] = PackageManager.GetPackageInfo (PackageName, 0).VersionName;

			// Each lookup has its own try, so one failure does not skip the rest, and
			// UpdateProfile runs after all four whether or not they succeeded.
			new Thread (new ThreadStart (delegate { 
				try
				{
					var info = Android.Gms.Ads.Identifier.AdvertisingIdClient.GetAdvertisingIdInfo (this);
					Singleton <Register>.Instance.Tokens ["AdvertisingId"] = info.Id; 
				}
				catch (Exception e) {
					Console.WriteLine (e.ToString ());
				}

				try {	
					Singleton <Register>.Instance.Tokens ["AndroidId"] = Android.Provider.Settings.Secure.GetString (this.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
				} 
				catch (Exception e) {
					Console.WriteLine (e.ToString ());
				}

				try {	
					Singleton <Register>.Instance.Tokens ["MacAddress"] = (((Android.Net.Wifi.WifiManager)GetSystemService (WifiService)).ConnectionInfo).MacAddress; 
				}
				catch (Exception e) {
					Console.WriteLine (e.ToString ());
				}

				try {
					Singleton <Register>.Instance.Tokens ["IMEI"] = ((TelephonyManager)GetSystemService (TelephonyService)).DeviceId; 
				}
				catch (Exception e) {
					Console.WriteLine (e.ToString ());
				}

				Singleton <Register>.Instance.UpdateProfile (null, null); 
			})).Start();
		}

		private bool checkPlayServices ()
		{
			int resultCode = GooglePlayServicesUtil.IsGooglePlayServicesAvailable (this);
			return resultCode == ConnectionResult.Success;
		}

		private void GetRegistrationId ()
		{
			try {
				GoogleCloudMessaging gcm = GoogleCloudMessaging.GetInstance (this);
				// Register blocks on the network, which is why OnCreate calls this method from a
				// background thread.
				var registerId = gcm.Register (GcmBroadcastReceiver.SENDER_IDS);

				bool needsUpdate = false;
				// A lookup that throws, such as when no address is stored yet, counts as a change.
				try {
					if (registerId != Singleton <Register>.Instance.Tokens ["androidGCMAddress"]) 
						needsUpdate = true;
				}
				catch {
					needsUpdate = true;
				}

				// Only on a change does the lambda store the new id in the saved profile.
				if (needsUpdate) 
				Singleton<Register>.Instance.UpdateProfile (
					(localSave) => { localSave.Tokens ["androidGCMAddress"] = registerId; },
					null);
			}

			catch (Exception e) {
				Console.WriteLine (e.ToString ());
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Without Play Services the registration step is skipped entirely.
			if (checkPlayServices()) 
			{
				var backgroundThread = new Thread(new ThreadStart(delegate { 
						GetRegistrationId();
				})); 
				
				backgroundThread.Start();
			}

			// The layout must be set before Begin, which looks up the pager and ad views.
			SetContentView(Resource.Layout.Main);
			Begin ();
		}

		protected override void OnRestart ()
		{
			base.OnRestart ();
			Begin ();

			Android.Views.InputMethods.InputMethodManager imm = (Android.Views.InputMethods.InputMethodManager)GetSystemService (Android.Content.Context.InputMethodService);
			// _viewPager can be null when Begin redirected to ZipCodeActivity, hence the null
			// check.
			View v = CurrentFocus ?? _viewPager; // Use the current focus or fall back to viewPager.
			if (v != null)
			{
				v.ClearFocus ();
				imm.HideSoftInputFromWindow (v.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
			}
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			FlurryAgent.OnStartActivity(this);
		}

		protected override void OnStop ()
		{
			base.OnStop();
			FlurryAgent.OnEndActivity(this);
		}
	}
}
