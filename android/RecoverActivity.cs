/*
 * Lets a user recover an account with an email and a code. The continue button, or the keyboard
 * action once both fields pass, sends email and code to Register.Recover and closes the screen on
 * success. The forgot-code button sends the email alone, with a null code, and reports the outcome
 * in an alert. A progress layout is shown for each request and hidden when the callback, moved
 * onto the UI thread, arrives. Begin builds the views and wires the EditTextSet handlers once,
 * from both OnCreate and OnRestart.
 */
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
    [Activity(Label = "RecoverActivity", Theme = "@android:style/Theme.Holo.Light.NoActionBar")]			
    public class RecoverActivity : Activity
    {
        /// <summary>
        /// Created with the activity; Begin subscribes its handlers only on the first pass, so each
        /// event has one handler.
        /// </summary>
        EditTextSet _editTextSet = new EditTextSet();
        EditText email;
        EditText code;

        LinearLayout progress;

        Button recoverButton;
        Button forgotCodeButton;

        void OnForgot(EditText sender)
        {
            progress.Visibility = ViewStates.Visible;
            // The code is passed as null; on Success this path only shows an alert and keeps the
            // screen open. The callback's view work runs inside RunOnUiThread.
            Singleton<Register>.Instance.Recover(email.Text, null, (responseCode) =>
                {
                    RunOnUiThread(() =>
                        {
                            progress.Visibility = ViewStates.Gone;

                            // A response code other than these three only hides the progress
                            // layout.
                            if (responseCode == Register.RecoverCodes.Failed)
                            {
                                Singleton<Localization>.Instance.Alert(
                                    this,
                                    "~Error",
                                    "~ErrorContactingServer",
                                    "~OK");
                            }

                            if (responseCode == Register.RecoverCodes.Success)
                            {
                                Singleton<Localization>.Instance.Alert(
                                    this,
                                    "~Attention",
                                    "~SentCodeEmail",
                                    "~Ok");
                            }

                            if (responseCode == Register.RecoverCodes.Unauthroized)
                            {
                                Singleton<Localization>.Instance.Alert(
                                    this,
                                    "~Error",
                                    "~ErrorWithCode",
                                    "~OK");
                            }
                        });
                });
        }

        void OnContinue(EditText sender)
        {
            progress.Visibility = ViewStates.Visible;
            Singleton<Register>.Instance.Recover(email.Text, code.Text, (responseCode) =>
                {
                    RunOnUiThread(() =>
                        {
                            progress.Visibility = ViewStates.Gone;

                            if (responseCode == Register.RecoverCodes.Failed)
                            {
                                Singleton<Localization>.Instance.Alert(
                                    this,
                                    "~Error",
                                    "~ErrorContactingServer",
                                    "~OK");
                            }

                            if (responseCode == Register.RecoverCodes.Success)
                            {
                                // Closing returns to the starting activity; ZipCodeActivity then
                                // checks the stored profile in OnActivityResult.
                                Finish();
                            }

                            if (responseCode == Register.RecoverCodes.Unauthroized)
                            {
                                Singleton<Localization>.Instance.Alert(
                                    this,
                                    "~Error",
                                    "~ErrorWithCode",
                                    "~OK");
                            }
                        });
                });
        }

        void OnValidationError(EditText textField,bool fromProceed)
        {
            // An empty field reached during the proceed walk gets its error cleared instead of
            // set, so pressing the action in one field does not flag fields the user has not
            // reached yet; a non-empty invalid field still gets a message.
            if (fromProceed && string.IsNullOrEmpty(textField.Text))
            {
                textField.Error = null;
                return;
            }

            string message = "~ErrorWithInput";
            // Only email and code are in the set, so the generic key is a fallback.
            if (textField == email) message = "~EnterValidEmail";
            if (textField == code) message = "~EnterValidCode";

            textField.Error = Singleton<Localization>.Instance.Format(message);
        }

        void Begin()
        {
            // a restarted activity keeps its views, their text and the set's handlers
            if (email != null)
            {
                return;
            }

            // Views must be found before they are added to the set and given handlers.
            SetContentView(Resource.Layout.Recover);

            progress = FindViewById<LinearLayout>(Resource.Id.recoverProgress);

            email = FindViewById<EditText>(Resource.Id.email);
            code = FindViewById<EditText>(Resource.Id.recoverCode);

            recoverButton = FindViewById<Button>(Resource.Id.recoverButton);
            forgotCodeButton = FindViewById<Button>(Resource.Id.forgotCodeButton);

            _editTextSet.Add(email, Validation.ValidateEmail);
            // The code only has to be non-empty; IsValid passes an empty string for null text.
            _editTextSet.Add(code, (text) => text.Length > 0);

            _editTextSet.OnDone += (sender) => OnContinue(sender);
            _editTextSet.OnValidationError += (textField,fromProceed) => OnValidationError(textField,fromProceed);
            _editTextSet.OnValidated += (textField) => textField.Error = null;
            _editTextSet.OnProceedTo += (textField) => textField.RequestFocus();

            recoverButton.Click += (sender, e) =>
            {
                if (_editTextSet.IsValid())
                {
                    // The sender here is the button, so the cast yields null; OnContinue does not
                    // read its argument.
                    OnContinue(sender as EditText);
                }
            };

            forgotCodeButton.Click += (sender, e) =>
            {
                // Only the email is checked, directly, so an empty code field does not block this
                // request and no field error is set.
                if (!Validation.ValidateEmail(email.Text))
                {
                    Singleton<Localization>.Instance.Alert(
                        this, "~Error", "~ProvideEmailForRecover", "~Ok");
                }
                else
                {
                    OnForgot(sender as EditText);
                }
            };
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Begin();
        }

        protected override void OnRestart()
        {
            base.OnRestart();

            Begin();
        }

        protected override void OnStart()
        {
            base.OnStart();
            // The analytics session spans the time the activity is visible, from OnStart to
            // OnStop.
            FlurryAgent.OnStartActivity(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            FlurryAgent.OnEndActivity(this);            
        }
    }
}
