/*
 * Takes a zip code, stores it in the shared profile and fetches jobs for it before opening
 * RegisterActivity. On create it fills the field from any stored profile. When that profile
 * already has a zip code it fetches jobs at once; otherwise it loads a base profile or just raises
 * the keyboard. The recover button opens RecoverActivity for a result, and this screen closes if
 * the profile then has a first name. A progress layout covers every request, and a -1 job result
 * brings up a Retry alert that can repeat the fetch.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Android.Text;

using Jobs.Common;
using Jobs.Common.Models;

namespace android
{
	[Activity (Label = "ZipCodeActivity", Theme = "@android:style/Theme.Holo.Light.NoActionBar", ConfigurationChanges = (ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Orientation), WindowSoftInputMode = SoftInput.AdjustPan)]			
    public class ZipCodeActivity : Activity
    {
        /// <summary>
        /// Request code matched in OnActivityResult to recognise the return from RecoverActivity.
        /// </summary>
        const int recoverRequestCode = 13981234;

        EditTextSet _editTextSet = new EditTextSet();
        EditText zipCode;

        LinearLayout progress;

        void OnGetJobs(object sender,bool retryOnly = false)
        {
            progress.Visibility = ViewStates.Visible;
            // The zip code comes from the stored profile, not the text field, so OnContinue must
            // save it before calling here.
            Feed.GetJobsForLocation(Singleton<Register>.Instance.Profile.ZipCode).ContinueWith((task) =>
                {
                    RunOnUiThread(() =>
                        {
                            if (task.Result == -1)
                            {
                                // Button 0 is Retry, which hides the layout and starts a fetch
                                // that shows it again; any other button hides the progress layout
                                // and leaves the user on this screen.
                                Action<int> onButton = (button) => {
                                    RunOnUiThread(() => {
                                    progress.Visibility = ViewStates.Gone;
                                    if (button == 0) {
                                    	OnGetJobs(sender, retryOnly);
                                    }
                                    });
                                    };
                                // With retryOnly no extra button is offered, so the automatic
                                // fetch from GetInitialProfile can only be retried; a fetch from
                                // Continue also offers Cancel.
                                if (retryOnly) {
									Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", onButton, "~Retry", new string[] {});                                	
                                } else {
									Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", onButton, "~Retry", new string[] {"~Cancel"});
                                }
                                return;
                            }
                            progress.Visibility = ViewStates.Gone;

                            Intent intent = new Intent(this.ApplicationContext, typeof(RegisterActivity));
                            // Any result other than -1 is passed on as the Jobs extra.
                            intent.PutExtra("Jobs", task.Result);
                            StartActivity(intent);
                        });
                    return task.Result;
                });
        }

        void OnContinue(object sender)
        {
            progress.Visibility = ViewStates.Visible;

            // The first delegate writes the typed zip code into the profile object it receives; a
            // false status only hides the progress layout, while true goes on to fetch jobs.
            Singleton<Register>.Instance.UpdateProfile((localSave) => {
                localSave.Profile.ZipCode = zipCode.Text;
            }, (status) => {
                if (!status)
                {
                    RunOnUiThread(() => {
                        progress.Visibility = ViewStates.Gone;
                    });
                }
                else
                {
                    OnGetJobs(sender, false);
                }
            }); 
        }

        void OnRecover(object sender)
        {
            Intent intent = new Intent(this.ApplicationContext, typeof(RecoverActivity));
            StartActivityForResult(intent, recoverRequestCode);
        }

        void OnValidationError(EditText textField,bool fromProceed)
        {
            if (fromProceed && string.IsNullOrEmpty(textField.Text))
            {
                textField.Error = null;
                return;
            }

            string message = "~EnterValidCode";
            if (textField == zipCode) message = "~EnterValidZipCode";
            textField.Error = Singleton<Localization>.Instance.Format(message);
        }
		
		void GetBaseProfile()
		{
			progress.Visibility = ViewStates.Visible;
			
			// A null edit delegate updates the profile without changing any field; a failure
			// alert's Retry calls this method again with the progress layout still shown.
			Singleton<Register>.Instance.UpdateProfile(null, (status) => {
				RunOnUiThread(() => {
					if (!status)
					{
						Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", () => {
							GetBaseProfile();
						}, "~Retry");
					}
					else
					{
						progress.Visibility = ViewStates.Gone;

						var inputManager = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);

						// Forced shows the keyboard for the zip field as soon as the profile is
						// ready.
						inputManager.ShowSoftInput(zipCode, Android.Views.InputMethods.ShowFlags.Forced);
					}
				});
			});		
		}


        bool GetInitialProfile()
        {
            // Three cases: a profile with a zip code fetches jobs with retryOnly and returns true;
            // no profile loads one first; a profile without a zip code just shows the keyboard.
            // OnCreate ignores the return value.
            if (Singleton<Register>.Instance.HaveProfile && !string.IsNullOrEmpty(Singleton<Register>.Instance.Profile.ZipCode))
            {
                OnGetJobs(this, true);
                return true;
            }

			if(!Singleton<Register>.Instance.HaveProfile)
			{
				GetBaseProfile();
			}
			else
			{
				var inputManager = (Android.Views.InputMethods.InputMethodManager)GetSystemService(Android.Content.Context.InputMethodService);

				inputManager.ShowSoftInput(zipCode, Android.Views.InputMethods.ShowFlags.Forced);
			}
	
			return false;
        }

    
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == recoverRequestCode)
            {
                // The result code is ignored; the screen closes only when the profile now has a
                // first name, otherwise the user stays to enter a zip code.
                if (Singleton<Register>.Instance.HaveProfile && Singleton<Register>.Instance.Profile.FirstName != null)
                {
                    Finish();
                }
            }
			else
			{
				base.OnActivityResult(requestCode, resultCode, data);
			}
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.ZipCode);

            progress = FindViewById<LinearLayout>(Resource.Id.progress);

            zipCode = FindViewById<EditText>(Resource.Id.zipCode);
            // Numeric input class, so the keyboard offers digits for the zip code.
            zipCode.InputType = InputTypes.ClassNumber;
            // HaveProfile is tested before Profile is read.
            if (Singleton<Register>.Instance.HaveProfile && Singleton<Register>.Instance.Profile != null)
            {
                zipCode.Text = Singleton<Register>.Instance.Profile.ZipCode;
            }

            _editTextSet.Add(zipCode, Validation.ValidateZipCode);

            _editTextSet.OnDone += (sender) => OnContinue(sender);
            _editTextSet.OnValidationError += (textField,fromProceed) => OnValidationError(textField,fromProceed);
            _editTextSet.OnValidated += (textField) => textField.Error = null;
            _editTextSet.OnProceedTo += (textField) => textField.RequestFocus();

            FindViewById<Button>(Resource.Id.continueButton).Click += (sender, e) =>
            {
                if (_editTextSet.IsValid())
                {
                    OnContinue(sender);
                }
            };

            FindViewById<Button>(Resource.Id.recover).Click += (sender, e) => OnRecover(sender);

            var privacy = FindViewById<TextView>(Resource.Id.privacy);
			privacy.TextFormatted = Html.FromHtml ("By clicking the continue button and registering, you are agreeing to our <a href=\"http://legal.example/termsprivacy.cfm\">Terms and Conditions</a> and <a href=\"http://legal.example/termsprivacy.cfm\">Privacy</a> Policies");

            // Called last because it may start a fetch that uses the progress layout and the wired
            // handlers.
            GetInitialProfile();
		}

        protected override void OnStart()
        {
            base.OnStart();
            FlurryAgent.OnStartActivity(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            FlurryAgent.OnEndActivity(this);
        }

        /// <summary>
        /// The ConfigurationChanges in the Activity attribute send keyboard and orientation changes
        /// here instead of recreating the activity, so the views and pending callbacks stay valid.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);            
        }
	}
}
