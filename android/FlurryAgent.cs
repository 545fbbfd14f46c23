/*
 * Forwards activity start and stop to the shared Flurry agent instance, so each visible activity
 * opens an analytics session on start and ends it on stop.
 */
using Android.Content;
using Jobs.Common;
using Flurry.Android;

namespace android
{
    public static class FlurryAgent
    {
        public static void OnStartActivity(Context context)
        {
            Singleton<Flurry.Android.FlurryAgent>.Instance.OnStartSession(context, "YOUR_FLURRY_API_KEY");
        }

        public static void OnEndActivity(Context context)
        {
            Singleton<Flurry.Android.FlurryAgent>.Instance.OnEndSession(context);
        }
    }
}
