/*
 * Lets the user enter a verification code, checks it and marks the saved profile as validated
 * before opening MainActivity. OnCreate wires the code field into an EditTextSet that applies the
 * local five-digit format check and reports errors, done and focus changes through events. Tapping
 * the button or finishing the field runs OnContinue. OnContinue hides the keyboard, shows the
 * progress view, checks the code through Register and, after a successful profile update, starts
 * MainActivity and finishes this activity.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Jobs.Common;
using Jobs.Common.Models;

namespace android
{
	[Activity (Label = "ValidateCellPhone", WindowSoftInputMode = SoftInput.AdjustPan, Theme="@android:style/Theme.Holo.Light.NoActionBar")]
	public class ValidateCellPhoneActivity : Activity
	{
		private EditText code;
	    private Button registerButton;
        private LinearLayout progress;

        private readonly EditTextSet _editTextSet = new EditTextSet();

        /// <summary>
        /// The sender must be a View, because its window token is used to hide the keyboard; the
        /// 250 ms await keeps the progress view visible before the UI-thread work hides it again.
        /// </summary>
        async void OnContinue(object sender)
		{
            var imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow((sender as View).WindowToken, HideSoftInputFlags.None);
            progress.Visibility = ViewStates.Visible;
            await Task.Delay(250);

            RunOnUiThread(() =>
          	{
				// Stop progress bar
				progress.Visibility = ViewStates.Gone;

				// Check code
				if (!Register.Instance.ValidateCode(code.Text))
				{
					// Register.Instance.ValidateCode is a separate check from the local
					// ValidateCode below, so a code in the right format can still be rejected
					// here.
					Localization.Instance.Alert(this, "~Error", "~InvalidCode", "~Ok");
					return;
				}

				// The first callback edits the locally saved profile, and the second receives
				// whether the update succeeded; navigation happens only when it reports true.
				Register.Instance.UpdateProfile(localSave =>
				{
					localSave.Profile.Validated = true;
				}, result =>
				{
					if (!result)
					{
						Localization.Instance.Alert(this, "~Error", "~ErrorContactingServer", "~Ok");
						return;
					}
					
					// Move to main activity
					var intent = new Intent(this.ApplicationContext, typeof(MainActivity));
					// ClearTop removes any activities above MainActivity, and Finish then removes
					// this one too.
					intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
					StartActivity(intent);

					// Destroy current
					Finish();
				});
          	});
		}

	    /// <summary>
	    /// When proceeding from an empty field, the error is cleared rather than shown; otherwise
	    /// the code field gets its own message and any other field gets the generic one.
	    /// </summary>
	    void OnValidationError(EditText textField, bool fromProceed)
	    {
            // On proceed, clear error if required but empty
            if (fromProceed && string.IsNullOrEmpty(textField.Text))
	        {
                textField.Error = null;
                return;
            }

            string key = "~ErrorWithInput";
            if (textField == code)
                key = "~EnterValidCode";
            textField.Error = Localization.Instance.Format(key);
	    }

        /// <summary>
        /// The input must be exactly five characters and all of them digits: "12345" passes, "1234"
        /// and "12a45" fail; Char.IsDigit also accepts non-ASCII decimal digits.
        /// </summary>
        bool ValidateCode(string s)
        {
            if (s.Length != 5)
                return false;

            foreach (var c in s)
            {
                if (!Char.IsDigit(c))
                    return false;
            }

            return true;
        }

        protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
		    SetContentView(Resource.Layout.ValidateCellPhone);

			code = FindViewById<EditText>(Resource.Id.code);
			registerButton = FindViewById<Button>(Resource.Id.continueButton);
            progress = FindViewById<LinearLayout>(Resource.Id.progress);

            _editTextSet.Add(code, ValidateCode);

		    _editTextSet.OnDone += sender =>
		    {
		        OnContinue(sender);
		    };

		    _editTextSet.OnValidationError += OnValidationError;

            _editTextSet.OnValidated += textField => textField.Error = null;

            _editTextSet.OnProceedTo += textField => textField.RequestFocus();

            // The button calls OnContinue only when the whole set reports valid.
            registerButton.Click += (sender, e) =>
            {
                if (_editTextSet.IsValid())
                    OnContinue(sender);
            };
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Starting the Flurry session here pairs with ending it in OnStop.
            FlurryAgent.OnStartActivity(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            FlurryAgent.OnEndActivity(this);
        }
	}
}
