using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Widget;
using Newtonsoft.Json;

namespace Jobs.Common
{
	/// <summary>
	/// The app's texts: a "~Key" stands for the text of that key in the localization JSON (an object of key to text,
	/// the text a format string for the arguments given); any other text is shown as it is.
	/// </summary>
	public class Localization : Singleton<Localization>
	{
		Dictionary<string, string> _texts = new Dictionary<string, string> ();

		protected Localization ()
		{
		}

		public void LoadWith (StreamReader reader)
		{
			// Replaces every text loaded before.
			_texts = JsonConvert.DeserializeObject<Dictionary<string, string>> (reader.ReadToEnd ());
		}

		public string Format (string text, params object[] args)
		{
			string value;
			// A null text, one without "~", or an unknown key comes back unchanged, tilde
			// included.
			if (text == null || !text.StartsWith ("~") || !_texts.TryGetValue (text.Substring (1), out value))
				return text;
			// With no arguments the text is returned as it is, so braces in it need no escaping.
			// Example: "~Count" with "{0} jobs" and 12 gives "12 jobs".
			return args.Length == 0 ? value : string.Format (value, args);
		}

		public void Alert (Context context, string title, string message, string button)
		{
			Alert (context, title, message, (index) => { }, button);
		}

		public void Alert (Context context, string title, string message, Action onButton, string button)
		{
			Alert (context, title, message, (index) => onButton (), button);
		}

		/// <summary>
		/// Shows an alert with up to three buttons; onButton gets the pressed button's index in the order given.
		/// </summary>
		public void Alert (Context context, string title, string message, Action<int> onButton, string button, params string[] more)
		{
			var builder = new AlertDialog.Builder (context);
			builder.SetTitle (Format (title));
			builder.SetMessage (Format (message));
			// Not cancelable, so the dialog ends only through one of its buttons.
			builder.SetCancelable (false);
			builder.SetPositiveButton (Format (button), (sender, e) => onButton (0));
			// Any entries in more past the second are ignored.
			if (more.Length > 0)
				builder.SetNegativeButton (Format (more [0]), (sender, e) => onButton (1));
			if (more.Length > 1)
				builder.SetNeutralButton (Format (more [1]), (sender, e) => onButton (2));
			builder.Show ();
		}

		public void Toast (Context context, string key)
		{
			Android.Widget.Toast.MakeText (context, Format (key), ToastLength.Short).Show ();
		}
	}
}
