// Stand-in for the Android framework's contexts, intents, receivers and packages (Android.Content), written for this project's headless phone.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net.Wifi;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Views.InputMethods;
using StandIn;

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public const string AlarmService = "alarm";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string TelephonyService = "phone";
		public const string WifiService = "wifi";

		internal Context()
		{
		}

		public Context ApplicationContext => Phone.AppContext;

		public string PackageName => Phone.Package;

		public PackageManager PackageManager => new PackageManager();

		public AssetManager Assets => new AssetManager();

		public ContentResolver ContentResolver => new ContentResolver();

		public Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case AlarmService:
					return new AlarmManager();
				case InputMethodService:
					return new InputMethodManager();
				case LayoutInflaterService:
					return new LayoutInflater(this);
				case NotificationService:
					return new NotificationManager();
				case TelephonyService:
					return new TelephonyManager();
				case WifiService:
					return new WifiManager();
				default:
					return null;
			}
		}
	}

	public class ContentResolver : Java.Lang.Object
	{
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
		NewTask = 0x10000000
	}

	public enum DialogButtonType
	{
		Positive = -1
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		Bundle _extras = new Bundle();

		/// <summary>
		/// The context is ignored here and only the class is kept as the component, unlike Android,
		/// which also takes the package for the component from the context.
		/// </summary>
		public Intent(Context packageContext, Type type)
		{
			Component = type;
		}

		public Intent(string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		internal Type Component { get; private set; }

		internal ActivityFlags Flags { get; private set; }

		public string Action { get; private set; }

		public Android.Net.Uri Data { get; }

		public Bundle Extras => _extras;

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent SetClass(Context packageContext, Type type)
		{
			Component = type;
			return this;
		}

		public Intent SetFlags(ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent PutExtra(string name, bool value) => Put(name, value);

		public Intent PutExtra(string name, int value) => Put(name, value);

		public Intent PutExtra(string name, string value) => Put(name, value);

		public bool GetBooleanExtra(string name, bool defaultValue) => _extras.Get(name, defaultValue);

		public int GetIntExtra(string name, int defaultValue) => _extras.Get(name, defaultValue);

		public string GetStringExtra(string name) => _extras.Get<string>(name, null);

		Intent Put(string name, object value)
		{
			_extras.Values[name] = value;
			return this;
		}

		// What a receiver or an activity gets: a copy, as Android delivers.
		internal Intent Copy()
		{
			var copy = (Intent)MemberwiseClone();
			copy._extras = new Bundle();
			foreach (var pair in _extras.Values)
			{
				copy._extras.Values[pair.Key] = pair.Value;
			}
			return copy;
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }

		public string[] Categories { get; set; }
	}

	public interface IDialogInterface
	{
		void Cancel();

		void Dismiss();
	}

	public interface IDialogInterfaceOnClickListener
	{
		void OnClick(IDialogInterface dialog, int which);
	}

	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs(int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Keyboard = 0x10,
		KeyboardHidden = 0x20,
		Orientation = 0x80,
		ScreenSize = 0x400
	}

	public enum PackageInfoFlags
	{
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }

		public string VersionName { get; internal set; }
	}

	// Reads the app's embedded manifest.
	public class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			// An unknown package throws InvalidOperationException in this stub, unlike Android,
			// which throws PackageManager.NameNotFoundException; the flags are ignored and only
			// the version name is filled in.
			if (packageName != Phone.Package)
			{
				throw new InvalidOperationException("No package " + packageName + " on the phone");
			}
			return new PackageInfo { PackageName = packageName, VersionName = (string)Phone.Manifest.Attribute(Phone.AndroidNs + "versionName") };
		}
	}
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object
	{
	}

	// Reads the app's embedded assets.
	public class AssetManager : Java.Lang.Object
	{
		public Stream Open(string fileName) => Phone.Open("Assets/" + fileName);
	}
}
