/*
 * Shows a question dialog that can't be cancelled, in one of three input modes (free text, a
 * two-choice radio group or a dropdown), and passes the chosen answer as a string to an
 * IPopupResultHandler. OnCreateDialog inflates the layout for the mode, fills in the label and
 * options, builds and shows the AlertDialog, then gives the positive button a click listener from
 * the nested listener class. That listener calls Close, which reads the answer from the view built
 * in OnCreateDialog, so Close works only after the dialog has been created. When Close accepts the
 * answer it reports it to the handler and returns true, and only then does the listener cancel the
 * dialog.
 */
using System;
using System.Linq;


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Android.Util;

using Java.Lang;
using Android.Graphics;

namespace Jobs.Common
{
	public class PopupQuestionDialog : Android.Support.V4.App.DialogFragment
	{
		Activity activityContext;
		PopupQuestionDialogListener dialogListener;
		/// <summary>
		/// Layout inflated for the current mode in OnCreateDialog; Close reads the answer from it,
		/// so it stays null until the dialog is created.
		/// </summary>
		View view;
		PopupQuestionModes mode;
		IPopupResultHandler resultHandler;
		string label;
		/// <summary>
		/// In Radio mode only the first two entries are used; in Select mode OnCreateDialog
		/// replaces this array with a copy that starts with the placeholder.
		/// </summary>
		string[] options;

		public PopupQuestionDialog(Activity activity, PopupQuestionModes mode, string label, IPopupResultHandler resultHandler) : this(activity, mode, label, null, resultHandler)
		{
		}

		public PopupQuestionDialog(Activity activity, PopupQuestionModes mode, string label, string[] options, IPopupResultHandler resultHandler)
		{
			this.activityContext = activity;
			this.mode = mode;
			dialogListener = new PopupQuestionDialogListener(this);
			this.resultHandler = resultHandler;
			this.label = label;
			this.options = options;
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			// Both the fragment and the builder are made non-cancelable, so back presses and
			// outside touches do nothing and only a valid answer closes the dialog.
			Cancelable = false;
			var inflater = (LayoutInflater) activityContext.GetSystemService(Activity.LayoutInflaterService);
            var builder = new AlertDialog.Builder(activityContext);
			builder.SetCancelable(false);

			// Registering a positive button makes the builder create it; the listener's
			// dialog-interface OnClick is empty, and the real handling is the View listener
			// attached after Show.
			builder.SetPositiveButton("Continue", dialogListener);

			switch(mode)
			{
				case PopupQuestionModes.Text:
					view = inflater.Inflate(Resource.Layout.PopupQuestionText, null);
					break;
				case PopupQuestionModes.Radio:
					view = inflater.Inflate(Resource.Layout.PopupQuestionRadio, null);

					// With fewer than two options, the radio buttons keep the text from their
					// layout.
					if(options != null && options.Length >= 2)
					{
						var radioGroup = view.FindViewById<RadioGroup>(Resource.Id.radioGroup1);

						var optionOne = radioGroup.FindViewById<RadioButton>(Resource.Id.radioButton1);
						optionOne.Text = options[0];

						var optionTwo = radioGroup.FindViewById<RadioButton>(Resource.Id.radioButton2);
						optionTwo.Text = options[1];
					}
                    break;
                case PopupQuestionModes.Select:
                    view = inflater.Inflate(Resource.Layout.PopupQuestionDropdown, null);

                    var spinner = (Spinner) view.FindViewById(Resource.Id.spinner1);

                    // Prepends the placeholder, e.g. ["A","B"] becomes ["Choose","A","B"], and
                    // Close treats "Choose" as no selection; options must not be null here, since
                    // Concat throws on a null source.
                    options = new string[] { "Choose" }.Concat(options).ToArray();
                    var adapter = new ArrayAdapter<string>(activityContext, Android.Resource.Layout.SimpleSpinnerItem, options);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    spinner.Adapter = adapter;

                    break;
			}

			var labelView = view.FindViewById<TextView>(Resource.Id.label);
			labelView.Text = label;

			builder.SetView(view);

			var dialog = builder.Create();
			// The dialog is shown before GetButton because its buttons exist only once it is
			// shown. Setting the button's own click listener then keeps each click from dismissing
			// the dialog automatically.
			dialog.Show();

			dialogListener.SetAlertDialog(dialog);

			var button = dialog.GetButton((int)DialogButtonType.Positive);
			button.SetOnClickListener(dialogListener);

			return dialog;
		}

		/// <summary>
		/// Returns false and leaves the dialog open when there is no answer: empty text, no checked
		/// radio button (the lookup with the unchecked id -1 gives null) or the spinner still on
		/// the placeholder.
		/// </summary>
		public bool Close()
		{
            string val = null;

			switch(mode)
			{
				case PopupQuestionModes.Text:
					var editText = view.FindViewById<EditText>(Resource.Id.editText1);

					val = editText.Text;

					if(string.IsNullOrEmpty(val))
					{
						return false;
					}
					break;
				case PopupQuestionModes.Radio:
					var radioGroup = view.FindViewById<RadioGroup>(Resource.Id.radioGroup1);

					var radioButton = radioGroup.FindViewById<RadioButton>(radioGroup.CheckedRadioButtonId);
					if(radioButton == null)
					{
						return false;
					}

					val = radioButton.Text;
					break;
				case PopupQuestionModes.Select:
					var spinner = view.FindViewById<Spinner>(Resource.Id.spinner1);
					val = spinner.SelectedItem.ToString();

					// This compares text, so an option whose text is exactly "Choose" also counts
					// as unanswered.
					if(val == "Choose") return false;

					break;
			}

			Log.Debug("PopupQuestionDialog", "Value: " + val);
            // The handler receives the value before the listener cancels the dialog.
            resultHandler.OnClose(val);
			return true;
		}

		/// <summary>
		/// Serves as both the builder's button listener and the button's View listener, and needs
		/// the AlertDialog, set after Show, before any click can close it.
		/// </summary>
		private class PopupQuestionDialogListener : Java.Lang.Object, IDialogInterfaceOnClickListener, View.IOnClickListener
		{
			PopupQuestionDialog popupQuestionDialog;
			AlertDialog alertDialog;

			public PopupQuestionDialogListener(PopupQuestionDialog popupQuestionDialog)
			{
				this.popupQuestionDialog = popupQuestionDialog;
			}
            public void SetAlertDialog(AlertDialog alertDialog)
			{
				this.alertDialog = alertDialog;
			}

			public void OnClick(IDialogInterface dialog, int which)
			{

			}

			public void OnClick(View v)
			{
				Log.Debug(this.GetType().Name, "OnClick");
				if(popupQuestionDialog.Close())
				{
					// Cancels only after Close has accepted the answer and passed it to the
					// handler.
					alertDialog.Cancel();
				}
			}
		}

		public interface IPopupResultHandler
		{
			void OnClose(string result);
		}
	}
}
