/*
 * Shows the alert settings as an expandable list backed by AlertsAdapter, with an update button
 * that sends the six on/off values to the shared Register through UpdateProfile. OnCreateView must
 * run first, because it creates the adapter and the progress panel that OnContinue reads. While
 * the update runs, the progress panel is visible. The result callback hides it again on the UI
 * thread and shows a localized error alert when the status is false.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace android
{
    public class AlertsFragment : Android.Support.V4.App.Fragment
    {
        private AlertsAdapter adapter;
        private LinearLayout progress;

        public AlertsFragment()
        {
        }

        private void OnContinue(object sender)
        {
            progress.Visibility = ViewStates.Visible;

            // UpdateProfile takes two delegates. The first copies the adapter's current switch
            // states into the saved settings, pairing each property with its channel and kind. The
            // second receives the success flag.
            Jobs.Common.Singleton<Jobs.Common.Register>.Instance.UpdateProfile(
                (localSave) =>
                {
                    localSave.AlertPush.NewListings = adapter.PushNewJobs;
                    localSave.AlertPush.RelatedOffers = adapter.PushOtherJobOffers;
                    localSave.AlertText.NewListings = adapter.TextNewJobs;
                    localSave.AlertText.RelatedOffers = adapter.TextOtherJobOffers;
                    localSave.AlertEmail.NewListings = adapter.EmailNewJobs;
                    localSave.AlertEmail.RelatedOffers = adapter.EmailOtherJobOffers;
                },
                (status) =>
                {
                    // Views may only be changed on the UI thread, so hiding the panel and showing
                    // any alert both go through RunOnUiThread.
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

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.alerts_fragment, container, false);

            progress = view.FindViewById<LinearLayout>(Resource.Id.progress);

            ExpandableListView list = view.FindViewById<ExpandableListView>(Resource.Id.list);
            this.adapter = new AlertsAdapter(Activity);
            list.SetAdapter(this.adapter);
            // Group 0, the push notifications group, starts expanded; the text and email groups
            // start collapsed.
            list.ExpandGroup(0);

            Button update = view.FindViewById<Button>(Resource.Id.update);
            update.Click += (sender, e) =>
            {
                OnContinue(sender);
            };

            return view;
        }
    }
}
