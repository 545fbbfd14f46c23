/*
 * Posts a notification either from a locally scheduled alert, marked by the boolean extra "local",
 * or from a Google Cloud Messaging push. OnHandleIntent decides which intents get a notification.
 * HandleMessage loads the localization strings, picks the title and text and posts a notification
 * with sound and lights that opens MainActivity. The wakeful intent is then completed so the
 * receiver that started the service can release its wake lock.
 */
using System;
using Android.App;
using Android.Content;
using Android.Gms.Gcm;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Jobs.Common;
using android;

namespace io.sellalix.jobs_now_hiring
{
    [Service]
    public class MyIntentService : IntentService
    {
        private void HandleMessage(Context context, Intent intent)
        {
            // The localization strings must be loaded before the Format calls below.
            MainActivity.LoadLocalizationJson(context);

            string message, title;
            if (intent.GetBooleanExtra("local", false))
            {
                // local alert
                int sequence = intent.GetIntExtra("sequence", 0);
                var random = new Random();
                // Next(10, 100) excludes its upper bound, so the job count shown is between 10 and
                // 99.
                int jobs = random.Next(10, 100);
                // Sequences 1 to 3 map to the day 3, 5 and 7 texts; 0, a missing extra and any
                // other value fall to the day 1 text.
                switch (sequence)
                {
                    default:
                        message = Localization.Instance.Format("~Day1Message", jobs);
                        break;
                    case 1:
                        message = Localization.Instance.Format("~Day3Message", jobs);
                        break;
                    case 2:
                        message = Localization.Instance.Format("~Day5Message", jobs);
                        break;
                    case 3:
                        message = Localization.Instance.Format("~Day7Message", jobs);
                        break;
                }
                title = Localization.Instance.Format("~NotificationTitle");
            }
            else
            {
                // coming from GCM (remote)
                title = intent.GetStringExtra("title");
                message = intent.GetStringExtra("message");
            }

            // Build the notification
            var pending_intent = PendingIntent.GetActivity(context, 0, new Intent(context, typeof(MainActivity)), 0);
            var defaults = NotificationDefaults.Sound | NotificationDefaults.Lights;
            var builder = new NotificationCompat.Builder(context)
                .SetContentTitle(title)
                .SetSmallIcon(android.Resource.Drawable.notification_icon)
                .SetContentText(message)
                .SetDefaults((int)defaults)
                .SetContentIntent(pending_intent);

            // Build the notification and issues it with notification manager.
            var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            // The fixed id 1000 makes each new notification replace the one already shown.
            notificationManager.Notify(1000, builder.Build());
        }

        protected override void OnHandleIntent(Intent intent)
        {
            // local message?
            if (intent.GetBooleanExtra("local", false))
            {
                // local message, just show it
                HandleMessage(this, intent);
            }

            var extras = intent.Extras;
            var gcm = GoogleCloudMessaging.GetInstance(this);
            // Get the type of Google Cloud Messaging message
            string messageType = gcm.GetMessageType(intent);

            // Only GCM intents with extras and a recognised type are considered, and of those only
            // ordinary messages are shown; send errors and deletion notices are ignored.
            if (!extras.IsEmpty && messageType != null)
            {
                switch (messageType)
                {
                    case GoogleCloudMessaging.MessageTypeSendError:
                        break;
                    case GoogleCloudMessaging.MessageTypeDeleted:
                        break;
                    case GoogleCloudMessaging.MessageTypeMessage:
                        // push message, show it
                        HandleMessage(this, intent);
                        break;
                    default:
                        break;
                }
            }

            // This runs for every intent, so the wake lock taken when the service was started is
            // always released.
            WakefulBroadcastReceiver.CompleteWakefulIntent(intent);
        }
    }
}
