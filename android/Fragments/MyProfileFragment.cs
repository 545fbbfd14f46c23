/*
 * Edits the stored user profile. OnCreateView fills five text fields from Register's Profile, sets
 * their keyboard types, and registers each field and its validator with an EditTextSet. The set
 * reports through events: failures go to OnValidationError, a field that passes has its error
 * cleared, OnProceedTo moves focus, and OnDone submits. The update button submits only when
 * IsValid returns true. OnContinue writes the field texts into the saved profile through
 * UpdateProfile and shows the progress panel until the result callback hides it on the UI thread,
 * alerting on failure.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Content.PM;

namespace android
{
    public class MyProfileFragment : Android.Support.V4.App.Fragment
    {
        View _view;
        /// <summary>
        /// OnCreateView replaces this with a fresh set, so each inflated view registers only its
        /// own five fields.
        /// </summary>
        EditTextSet _editTextSet = new EditTextSet();
        EditText firstName, lastName, email, cellPhone, zipCode;
        LinearLayout progress;
        Button updateProfile;

        public MyProfileFragment()
        {
        }
        // ***************************************************************************
        // Event Handlers
        // 
        private void OnContinue(object sender)
        {
            progress.Visibility = ViewStates.Visible;

            // The first delegate copies the raw field texts into the saved profile without
            // trimming them. The second runs with the success flag when the update finishes.
            Jobs.Common.Singleton<Jobs.Common.Register>.Instance.UpdateProfile(
                (localSave) =>
                {
                    localSave.Profile.FirstName = firstName.Text;
                    localSave.Profile.LastName = lastName.Text;
                    localSave.Profile.Email = email.Text;
                    localSave.Profile.ZipCode = zipCode.Text;
                    localSave.Profile.CellPhone = cellPhone.Text;
                },
                (status) =>
                {
                    Activity.RunOnUiThread(() =>
                    {
                        progress.Visibility = ViewStates.Gone;

                        if (status == false)
                        {
                            Jobs.Common.Singleton<Jobs.Common.Localization>.Instance.Alert(
                                Activity,
                                "~Error",
                                "~ErrorContactingServer",
                                "~Ok");                            
                        }
                    });
                });
        }

        /// <summary>
        /// When fromProceed is true and the field is empty, the error is cleared rather than set,
        /// so a blank field is not flagged in that case. Otherwise the message key is chosen by
        /// comparing the field reference against the five known fields, with ~ErrorWithInput as the
        /// fallback. For example, a failing email field gets the text for ~EnterValidEmail.
        /// </summary>
        private void OnValidationError(EditText textField, bool fromProceed)
        {
            if (fromProceed == true && string.IsNullOrEmpty(textField.Text) == true)
            {
                textField.Error = null;
                return;
            }

            string key = "~ErrorWithInput";

            if (textField == firstName)
            {
                key = "~EnterValidFirstName";
            }
            else if (textField == lastName)
            {
                key = "~EnterValidLastName";
            }
            else if (textField == email)
            {
                key = "~EnterValidEmail";
            }
            else if (textField == cellPhone)
            {
                key = "~EnterValidCellPhone";
            }
            else if (textField == zipCode)
            {
                key = "~EnterValidZipCode";
            }

            textField.Error = Jobs.Common.Singleton<Jobs.Common.Localization>.Instance.Format(key);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.myprofile_fragment, container, false);

            progress = _view.FindViewById<LinearLayout>(Resource.Id.progress);
            firstName = _view.FindViewById<EditText>(Resource.Id.firstName);
            lastName = _view.FindViewById<EditText>(Resource.Id.lastName);
            email = _view.FindViewById<EditText>(Resource.Id.email);
            cellPhone = _view.FindViewById<EditText>(Resource.Id.cellPhone);
            zipCode = _view.FindViewById<EditText>(Resource.Id.zipCode);

            // Email gets an email-address text keyboard, the cell number a phone pad, and the zip
            // code a plain numeric keyboard.
            email.InputType = InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
            cellPhone.InputType = InputTypes.ClassPhone;
            zipCode.InputType = InputTypes.ClassNumber | InputTypes.NumberVariationNormal;

            // The fields start from Register's Profile, while OnContinue writes into the LocalSave
            // passed to its delegate.
            firstName.Text = Jobs.Common.Singleton<Jobs.Common.Register>.Instance.Profile.FirstName;
            lastName.Text = Jobs.Common.Singleton<Jobs.Common.Register>.Instance.Profile.LastName;
            email.Text = Jobs.Common.Singleton<Jobs.Common.Register>.Instance.Profile.Email;
            cellPhone.Text = Jobs.Common.Singleton<Jobs.Common.Register>.Instance.Profile.CellPhone;
            zipCode.Text = Jobs.Common.Singleton<Jobs.Common.Register>.Instance.Profile.ZipCode;

            updateProfile = _view.FindViewById<Button>(Resource.Id.updateProfile);

            _editTextSet = new EditTextSet();
            // Each field is paired with its own validator, and OnValidationError matches a field
            // to its message by the same references.
            _editTextSet.Add(firstName, Jobs.Common.Validation.ValidateFirstName);
            _editTextSet.Add(lastName, Jobs.Common.Validation.ValidateLastName);
            _editTextSet.Add(email, Jobs.Common.Validation.ValidateEmail);
            _editTextSet.Add(cellPhone, Jobs.Common.Validation.ValidateCellPhone);
            _editTextSet.Add(zipCode, Jobs.Common.Validation.ValidateZipCode);

            // Finishing input through the set takes the same submit path as the button, but
            // without the IsValid check done there.
            _editTextSet.OnDone += (sender) =>
            {
                OnContinue(sender);
            };

            _editTextSet.OnValidationError += OnValidationError;

            // A field that passes validation has any earlier error message removed.
            _editTextSet.OnValidated += (textField) =>
            {
                textField.Error = null;
            };

            _editTextSet.OnProceedTo += (textField) =>
            {
                textField.RequestFocus();
            };

            // Nothing is sent unless IsValid returns true.
            updateProfile.Click += (sender, e) =>
            {
                if (_editTextSet.IsValid() == true)
                {
                    OnContinue(sender);
                }
            };

            return _view;
        }
    }
}
