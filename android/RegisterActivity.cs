/*
 * Runs sign-up: the user enters name, email and cell phone, and Continue saves them through
 * Register.UpdateProfile and then offers to send a verification code by text or call, with a
 * delayed email fallback. Sending a code switches to code mode, which reveals the code field and
 * its buttons and adds a five-digit validator for it. Verify saves the profile again with the
 * code's validation result and, when valid, opens MainActivity as a new task and finishes this
 * one. Buttons and the keyboard Done action pass through the EditTextSet's validation first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Util;
using Java.Lang;
using Jobs.Common;
using Jobs.Models;

namespace android
{
	[Activity (Label = "RegisterActivity", WindowSoftInputMode = SoftInput.AdjustPan, Theme="@android:style/Theme.Holo.Light.NoActionBar")]			
	public class RegisterActivity : Activity
	{
		private EditText firstName;
		private EditText lastName;
		private EditText email;
		private EditText cellPhone;
		private EditText registerCode;
		private TextView jobsInArea;
		private TextView registerContinuePadding;
		private TextView registerVerifyCodeText;
		private TextView registerVerifyCodePadding;
		private TextView registerResendCodePadding;
		private Button registerVerifyCode;
		private Button registerResendCode;
		private Button registerContinue;
		private LinearLayout progress;
		/// <summary>
		/// Holds a validator per field; IsValid gates Continue and Verify, and code mode adds or
		/// removes the code field.
		/// </summary>
		private EditTextSet _editTextSet = new EditTextSet();
		
		/// <summary>
		/// Email fallback: after a one-second pause, shows a second alert on the UI thread. Option
		/// 0 only hides the progress bar; any other option requests the code through the "email"
		/// field, passing the typed email address, and switches to code mode.
		/// </summary>
		private async void SendAltCode()
		{
			await Task.Delay(1000);
			
			RunOnUiThread(
				()=>Singleton<Localization>.Instance.Alert(this, "~SendCodeTitleAlt", "~SendCodeDescAlt",			
					(option)=>
					{
						progress.Visibility = ViewStates.Gone;
						if(option == 0)
						{
							return;
						}
						string profileField = "email";
						Singleton<Register>.Instance.SendRecoveryCode(
							cellPhone.Text, 
							profileField,
							(result)=>{
								Singleton<Localization>.Instance.Toast(this, "~SendingCode");
								SetCodeMode(true);													
							},
							email.Text);
					},
					"~Cancel", "~EmailMe"));			
		}
		
		/// <summary>
		/// Option 0 hands over to the email fallback, which hides the progress bar itself; option 2
		/// sends the code by call and any other option by text, with no email argument.
		/// </summary>
		private void PrepareToSendCode()
		{
			Singleton<Localization>.Instance.Alert(this, "~SendCodeTitle", "~SendCodeDesc",			
				(option)=>
				{
					if(option == 0)
					{
						SendAltCode();
						return;
					}
					progress.Visibility = ViewStates.Gone;
					string profileField = "text";
					if(option == 2)
					{
						profileField = "call";
					}
					Singleton<Register>.Instance.SendRecoveryCode(
						cellPhone.Text, 
						profileField,
						(result)=>{
							Singleton<Localization>.Instance.Toast(this, "~SendingCode");
							SetCodeMode(true);													
						},
						null);
				},
				"~Cancel", "~TextMe", "~CallMe");			
		}
		
		/// <summary>
		/// Checks the code through Register.ValidateCode before saving and stores that result in
		/// the profile's Validated flag. A successful save with a valid code starts MainActivity
		/// with ClearTop and NewTask and finishes this activity, so Back does not return here; a
		/// failed save or an invalid code shows an alert instead.
		/// </summary>
		private void OnCode(object sender)			
		{
			var inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow((sender as View).WindowToken, HideSoftInputFlags.None);
			
			progress.Visibility = ViewStates.Visible;
			
			var validated = Singleton<Register>.Instance.ValidateCode(registerCode.Text);
			Singleton<Register>.Instance.UpdateProfile((localSave)=>{
				localSave.Profile.FirstName = firstName.Text;
				localSave.Profile.LastName = lastName.Text;
				localSave.Profile.Email = email.Text;
				localSave.Profile.CellPhone = cellPhone.Text;
				localSave.Profile.Validated = validated;						
			}, (status)=>{
				progress.Visibility = ViewStates.Gone;
				if(status)
				{
					if(validated)
					{
						RunOnUiThread(
							()=>{
								if(status)
								{
									Intent intent = new Intent(ApplicationContext, typeof(MainActivity));
									intent.SetFlags(ActivityFlags.ClearTop|ActivityFlags.NewTask);
									StartActivity(intent);
									this.Finish();								
								}
								else
								{
									Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", "~Ok");
								}
							});
					}
					else
					{
						RunOnUiThread(
							()=>{
								Singleton<Localization>.Instance.Alert(this, "~Attention", "~InvalidCode", "~Ok");
							});
					}
				}
				else
				{
					Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", "~Ok");					
				}
			});
		}

		/// <summary>
		/// Resend skips the profile save and goes straight to the delivery choice.
		/// </summary>
		private void OnResendCode (object sender)
		{
			var inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow((sender as View).WindowToken, HideSoftInputFlags.None);
			
			PrepareToSendCode ();
		}
				
		/// <summary>
		/// Saves the entered details first; only a successful save moves on to choosing how to send
		/// the code, while a failure hides the progress bar and shows a server error.
		/// </summary>
		private void OnContinue(object sender)
		{
			var inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow((sender as View).WindowToken, HideSoftInputFlags.None);
			
			progress.Visibility = ViewStates.Visible;
			
			Singleton<Register>.Instance.UpdateProfile((localSave)=>{
				localSave.Profile.FirstName = firstName.Text;
				localSave.Profile.LastName = lastName.Text;
				localSave.Profile.Email = email.Text;
				localSave.Profile.CellPhone = cellPhone.Text;						
			}, (status)=>{
				RunOnUiThread(
					()=>{
						if(status)
						{
							PrepareToSendCode ();													
						}
						else
						{
							progress.Visibility = ViewStates.Gone;
							Singleton<Localization>.Instance.Alert(this, "~Error", "~ErrorContactingServer", "~Ok");					
						}
					});
			});
		}

		/// <summary>
		/// With fromProceed set and an empty field, the error is cleared rather than shown.
		/// Otherwise each known field gets its own message key, and any other field, such as the
		/// code field, gets the generic ~ErrorWithInput.
		/// </summary>
		private void OnValidationError(EditText textField, bool fromProceed)
		{
			if(fromProceed && string.IsNullOrEmpty(textField.Text))
			{
				textField.Error = null;
			}
			else
			{
				string error = "~ErrorWithInput";
				if(textField == firstName)
				{
					error = "~EnterValidFirstName";
				}
				else
				if(textField == lastName)
				{
					error = "~EnterValidLastName";
				}
				else
				if(textField == email)
				{
					error = "~EnterValidEmail";
				}	
				else
				if(textField == cellPhone)
				{
					error = "~EnterValidCellPhone";
				}	
				textField.Error = Singleton<Localization>.Instance.Format(error);			
			}
		}
				
		/// <summary>
		/// Continue and its padding show only outside code mode; the code field, its label, and the
		/// Verify and Resend buttons with their padding show only inside it.
		/// </summary>
		private void SetCodeMode(bool onCode)
		{
			registerContinuePadding.Visibility = onCode ? ViewStates.Gone :	ViewStates.Visible;
			registerContinue.Visibility = onCode ? ViewStates.Gone : ViewStates.Visible;

			registerVerifyCodeText.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			registerCode.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			registerVerifyCodePadding.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			registerResendCodePadding.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			registerVerifyCode.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			registerResendCode.Visibility = onCode ? ViewStates.Visible : ViewStates.Gone;
			
			if(onCode)
			{
				// The code must be exactly five digits from 10000 to 99999, so "01234" fails
				// because it parses to 1234. char.IsDigit also accepts non-ASCII decimal digits,
				// which int.Parse rejects with an exception; the catch turns that into false.
				_editTextSet.Add(registerCode, (text)=>{
					if(text.Length != 5)
					{
						return false;
					}
					foreach(var digit in text)
					{
						if(!char.IsDigit(digit))
						{
							return false;
						}					
					}
					try
					{
						var code = int.Parse(text);
						return code >= 10000 && code <= 99999;
					}
					catch
					{
						return false;
					}
				});
			}
			else
			{
				// Removing the code field keeps it from blocking IsValid outside code mode.
				_editTextSet.Remove(registerCode);
			}
		}
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			SetContentView (Resource.Layout.MyProfileEditor);
			
			firstName = FindViewById<EditText> (Resource.Id.profileFirstName);
			lastName = FindViewById<EditText> (Resource.Id.profileLastName);
			email = FindViewById<EditText> (Resource.Id.profileEmail);
			cellPhone = FindViewById<EditText> (Resource.Id.profileCellPhone);
			jobsInArea = FindViewById<TextView>(Resource.Id.jobsInArea);
			
			email.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationEmailAddress;
			cellPhone.InputType = Android.Text.InputTypes.ClassPhone;
			
			registerContinuePadding = FindViewById<TextView>(Resource.Id.profileContinuePadding);
			registerVerifyCodeText = FindViewById<TextView> (Resource.Id.profileVerifyCodeText);
			registerCode = FindViewById<EditText> (Resource.Id.profileCode);
			registerVerifyCodePadding = FindViewById<TextView> (Resource.Id.profileVerifyCodePadding);
			registerVerifyCode = FindViewById<Button> (Resource.Id.profileVerifyCode);
			registerResendCodePadding = FindViewById<TextView>(Resource.Id.profileResendCodePadding);
			registerResendCode = FindViewById<Button> (Resource.Id.profileResendCode);
			registerContinue = FindViewById<Button> (Resource.Id.profileContinue);
			
			progress = FindViewById<LinearLayout>(Resource.Id.progress);
			
			firstName.Text = Singleton<Register>.Instance.Profile.FirstName;
			lastName.Text = Singleton<Register>.Instance.Profile.LastName;
			email.Text = Singleton<Register>.Instance.Profile.Email;
			cellPhone.Text = Singleton<Register>.Instance.Profile.CellPhone;
					
			_editTextSet.Add(firstName, Validation.ValidateFirstName);
			_editTextSet.Add(lastName, Validation.ValidateLastName);
			_editTextSet.Add(email, Validation.ValidateEmail);
			_editTextSet.Add(cellPhone, Validation.ValidateCellPhone);
			
			var inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
			
			// The keyboard Done action verifies the code while the code field is visible, and
			// otherwise continues with the details.
			_editTextSet.OnDone += (EditText sender)=>{
				if(registerCode.Visibility == ViewStates.Visible)
				{
					OnCode(sender);
				}
				else
				{
					OnContinue(sender);
				}			            	
            };
            
            _editTextSet.OnValidationError += OnValidationError;
            
            _editTextSet.OnValidated += (EditText textField)=>{
            	textField.Error = null;			            	
            };

			_editTextSet.OnProceedTo += (EditText textField)=>{
				textField.RequestFocus();	
			};
            
			// Starts in details mode, before the code field is in the validation set.
			SetCodeMode(false);
            
			registerContinue.Click += (sender, e)=>{
				if(_editTextSet.IsValid())
				{
					OnContinue(sender);
				}
			};
			
			registerVerifyCode.Click += (sender, e)=>{
				if(_editTextSet.IsValid())
				{
					OnCode(sender);
				}
			};
			
			registerResendCode.Click += (sender, e)=>{
				// Resend checks every field except the code, which may still be empty or wrong.
				if(_editTextSet.IsValidBut(registerCode))
				{
					OnResendCode(sender);
				}
			};
			
			// The job count comes from the launching intent and defaults to 0 when absent.
			var jobs = Intent.GetIntExtra("Jobs", 0);
			jobsInArea.Text = Singleton<Localization>.Instance.Format("~JobsInYourArea", jobs);
			
			// Forces the keyboard open for the first name field and keeps it visible when the
			// window gains focus.
			inputManager.ShowSoftInput(FindViewById<EditText> (Resource.Id.profileFirstName), ShowFlags.Forced); 
			this.Window.SetSoftInputMode(SoftInput.StateVisible);
		}
		
		/// <summary>
		/// Start and stop report the activity's visible period to the analytics agent as a pair.
		/// </summary>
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

	}
}
