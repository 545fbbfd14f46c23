// Stand-in for small parts of the Android framework (OS, Runtime, Text, Graphics, Util, Net, Wifi, Telephony, Provider, Webkit, Media), written for this project's headless phone.
using System;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Views;
using StandIn;

namespace Android
{
	public class Resource
	{
		public class Layout
		{
			public const int SimpleListItem1 = 17367043;
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		internal readonly System.Collections.Generic.Dictionary<string, object> Values = new System.Collections.Generic.Dictionary<string, object>();

		public bool IsEmpty => Values.Count == 0;

		internal T Get<T>(string key, T defaultValue) => Values.TryGetValue(key, out var value) && value is T t ? t : defaultValue;
	}

	public interface IBinder
	{
	}

	public enum BuildVersionCodes
	{
		IceCreamSandwich = 14,
		Kitkat = 19
	}

	public static class Build
	{
		public static class VERSION
		{
			/// <summary>
			/// This is always API level 19 in this stub, unlike Android, which reports the device's
			/// own level.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Kitkat;
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		static bool _done;

		// Once, after the app is launched: the app's Resource.UpdateIdValues gives the libraries' ids the app's values.
		public static void UpdateIdValues()
		{
			if (_done || Phone.App == null)
			{
				return;
			}
			_done = true;
			Phone.ResourceClass.GetMethod("UpdateIdValues").Invoke(null, null);
		}
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public class GeneratedEnumAttribute : Attribute
	{
	}
}

namespace Android.Text
{
	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public static class Html
	{
		// Plain text: the tags dropped, the entities decoded.
		public static ISpanned FromHtml(string source) => new Spanned(WebUtility.HtmlDecode(Regex.Replace(source ?? "", "<[^>]*>", "")));

		class Spanned : Java.Lang.String, ISpanned
		{
			public Spanned(string text) : base(text)
			{
			}
		}
	}

	[Flags]
	public enum InputTypes
	{
		NumberVariationNormal = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		TextVariationEmailAddress = 32
	}
}

namespace Android.Graphics
{
	public class Typeface : Java.Lang.Object
	{
		public static readonly Typeface DefaultBold = new Typeface();
	}
}

namespace Android.Util
{
	public static class Log
	{
		/// <summary>
		/// This writes nothing and returns 0 in this stub, unlike Android, which logs the message
		/// and returns the number of bytes written.
		/// </summary>
		public static int Debug(string tag, string msg) => 0;
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string _text;

		Uri(string text)
		{
			_text = text;
		}

		public static Uri Parse(string uriString) => new Uri(uriString);

		public override string ToString() => _text;
	}
}

namespace Android.Net.Wifi
{
	public class WifiManager : Java.Lang.Object
	{
		public WifiInfo ConnectionInfo => new WifiInfo();
	}

	public class WifiInfo : Java.Lang.Object
	{
		public string MacAddress => "02:1a:11:f0:4c:2e";
	}
}

namespace Android.Telephony
{
	public class TelephonyManager : Java.Lang.Object
	{
		public string DeviceId => "352099001761481";
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>
			/// Only android_id has a value here, and a fixed one; Android answers other settings
			/// names too.
			/// </summary>
			public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? "5a1e7c2b9d04f3e8" : null;
		}
	}
}

namespace Android.Webkit
{
	public class WebView : View
	{
		public string Url { get; private set; }

		public void LoadUrl(string url)
		{
			Url = url;
		}
	}
}

namespace Android.Media
{
	// Only named by a using of the app's: a namespace needs a type to exist.
	static class Anchor
	{
	}
}
