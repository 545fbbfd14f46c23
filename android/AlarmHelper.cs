/*
 * Schedules and cancels wake-up alarms whose broadcast goes to GcmBroadcastReceiver with the
 * receive action, a local flag and a sequence number. SetAlarm uses the sequence as the
 * PendingIntent request code, so each sequence holds at most one pending alarm. CancelAllAlarms
 * rebuilds the matching PendingIntents for sequences 0 to 3 and cancels them.
 */
using System;

using Android.Util;
using Android.Media;
using Android.App;
using Android.Gms.Gcm;
using Android.Content;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V4.App;

using Java.Util;

using Jobs.Common;
using io.sellalix.jobs_now_hiring;

namespace Jobs.Android
{
    public class AlarmHelper
    {
        public static void SetAlarm(Context context, TimeSpan timeSpan, int sequence = 0)
        {
            var calendar = Calendar.GetInstance(Java.Util.TimeZone.Default);

            // Fire time is now plus the span, truncated to whole seconds: 90.7 seconds gives 90.
            calendar.Add(Java.Util.CalendarField.Second, (int)timeSpan.TotalSeconds);
            
            var intent = new Intent(context, typeof(GcmBroadcastReceiver));
            intent.SetAction("com.google.android.c2dm.intent.RECEIVE");
            intent.PutExtra("local", true);
            intent.PutExtra("sequence", sequence);
            
            // Setting the same sequence again reuses this PendingIntent, and AlarmManager replaces
            // its earlier alarm.
            PendingIntent broadcastReceiver = PendingIntent.GetBroadcast(context, sequence, intent, PendingIntentFlags.UpdateCurrent);
            
            AlarmManager alarm = (AlarmManager)context.GetSystemService(Context.AlarmService);
            alarm.Set(AlarmType.RtcWakeup, calendar.TimeInMillis, broadcastReceiver);
        }

        public static void CancelAllAlarms(Context context)
        {
            AlarmManager alarm = (AlarmManager)context.GetSystemService(Context.AlarmService);
            // Cancel matches on the intent's action, component and request code, so only alarms
            // set with sequence 0 to 3 are removed.
            for (int i = 0; i < 4; i++)
            {
                var intent = new Intent(context, typeof(GcmBroadcastReceiver));
                intent.SetAction("com.google.android.c2dm.intent.RECEIVE");
                intent.PutExtra("local", true);
                intent.PutExtra("sequence", i);
                PendingIntent broadcastReceiver = PendingIntent.GetBroadcast(context, i, intent, PendingIntentFlags.UpdateCurrent);
                alarm.Cancel(broadcastReceiver);
            }
        }
    }
}
