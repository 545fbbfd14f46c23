// Stand-in for Google Play services (availability, GCM, Ads, advertising id), written for this project's headless phone.
using Android.Content;
using Android.Views;

namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
	}

	public static class GooglePlayServicesUtil
	{
		/// <summary>
		/// This always reports success, whatever the device; the real library checks whether Play
		/// services are installed and current.
		/// </summary>
		public static int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
	}
}

namespace Android.Gms.Gcm
{
	public class GoogleCloudMessaging : Java.Lang.Object
	{
		public const string MessageTypeMessage = "gcm";
		public const string MessageTypeDeleted = "deleted_messages";
		public const string MessageTypeSendError = "send_error";

		public static GoogleCloudMessaging GetInstance(Context context) => new GoogleCloudMessaging();

		// The phone's own registration token, the same on every call.
		public string Register(params string[] senderIds) => "APA91bStandInPhone-" + string.Join(",", senderIds);

		public string GetMessageType(Intent intent) => intent.GetStringExtra("message_type") ?? (intent.Action == "com.google.android.c2dm.intent.RECEIVE" ? MessageTypeMessage : null);
	}
}

namespace Android.Gms.Ads
{
	public class AdView : ViewGroup
	{
		internal AdRequest Request;

		public void LoadAd(AdRequest adRequest)
		{
			Request = adRequest;
		}
	}

	public class AdRequest : Java.Lang.Object
	{
		public class Builder : Java.Lang.Object
		{
			public AdRequest Build() => new AdRequest();
		}
	}
}

namespace Android.Gms.Ads.Identifier
{
	public static class AdvertisingIdClient
	{
		/// <summary>
		/// The id is fixed here, not the device's.
		/// </summary>
		public static Info GetAdvertisingIdInfo(Context context) => new Info();

		public class Info : Java.Lang.Object
		{
			public string Id => "38400000-8cf0-11bd-b23e-10b96e40000d";
		}
	}
}
