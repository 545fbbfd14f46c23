using Android.App;
using Android.Content;
using Android.Support.V4.Content;

namespace io.sellalix.jobs_now_hiring
{
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "io.sellalix.jobs_now_hiring" })]
    public class GcmBroadcastReceiver : WakefulBroadcastReceiver
    {
        // the app's sender id in Google Cloud Messaging (a placeholder, as the Flurry key is)
        public static readonly string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" };

        public override void OnReceive(Context context, Intent intent)
        {
            // a reminder alarm or a push message: hand it, with its extras, to the service that posts the notification
            intent.SetClass(context, typeof(MyIntentService));
            // Holds a wake lock so the device stays awake until MyIntentService calls
            // CompleteWakefulIntent on this same intent.
            StartWakefulService(context, intent);
        }
    }
}
