/*
 * Feeds a ListView with jobs from a Feed for the given search criteria and location, plus one
 * trailing row that shows a progress panel. Loading goes through NeedMoreJobs: once in the
 * constructor, again on GetJobs, and from OnScroll when the end of the list is in view. Feed's
 * OnMoreJobs and OnReset callbacks refresh the list on the UI thread. They then raise OnChanged
 * with false after jobs are appended, or with true after a reset.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Jobs.Common;
using Java.Lang;
using System.Collections.Generic;
using Jobs.Models.Feed;

namespace android
{
    class JobAdapter : BaseAdapter<Job>, AbsListView.IOnScrollListener
    {
        /// <summary>
        /// reset is true after the Feed resets its jobs and false when more jobs were appended.
        /// </summary>
        public delegate void OnChangedDelegate(bool reset);

        Feed _feed = new Feed();
        Activity context;

        public JobAdapter(Activity context, string criteria, string location)
        {
            this.context = context;

            _feed.Location = location;
            _feed.Criteria = criteria;

            // Feed callbacks may arrive off the UI thread, so the refresh and OnChanged are posted
            // to it.
            _feed.OnMoreJobs += (startIdx, jobs) =>
            {
                context.RunOnUiThread(() =>
                {
                    NotifyDataSetChanged();
                    if (OnChanged != null) { OnChanged(false); }
                });
            };

            _feed.OnReset += () =>
            {
                context.RunOnUiThread(() =>
                {
                    NotifyDataSetChanged();
                    if (OnChanged != null) { OnChanged(true); }
                });
            };

            // Starts the first load right away; rows appear once OnMoreJobs fires.
            _feed.NeedMoreJobs();
        }
        public event OnChangedDelegate OnChanged;
        public string SearchCriteria
        {
            get { return _feed.Criteria; }
            set { _feed.Criteria = value; }
        }
        public string SearchLocation
        {
            get { return _feed.Location; }
            set { _feed.Location = value; }
        }
        public void GetJobs()
        {
            _feed.NeedMoreJobs();
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        /// <summary>
        /// Only positions below _feed.Count map to jobs; the last row has none.
        /// </summary>
        public override Job this[int position]
        {
            get { return _feed[position]; }
        }
        public override int Count
        {
            // One more than the loaded jobs, for the progress row. For example, 20 jobs give 21
            // rows, and index 20 shows progress.
            get { return _feed.Count + 1; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;

            if (view == null) // no view to re-use, create new
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.job, null);
            }

            // The last position shows only the progress panel; every other position shows only the
            // job details, so recycled views never keep both.
            if (position == _feed.Count)
            {
                view.FindViewById<LinearLayout>(Resource.Id.progress).Visibility = ViewStates.Visible;
                view.FindViewById<LinearLayout>(Resource.Id.feed).Visibility = ViewStates.Gone;
            }
            else
            {
                view.FindViewById<LinearLayout>(Resource.Id.progress).Visibility = ViewStates.Gone;
                view.FindViewById<LinearLayout>(Resource.Id.feed).Visibility = ViewStates.Visible;

                Job job = _feed[position];
                view.FindViewById<TextView>(Resource.Id.jobTitle).Text = job.jobtitle;
                view.FindViewById<TextView>(Resource.Id.company).Text = job.company + " - " + job.formattedLocation;
                // The snippet is HTML and is rendered as formatted text.
                view.FindViewById<TextView>(Resource.Id.abstractText).TextFormatted = Html.FromHtml(job.snippet);
                view.FindViewById<TextView>(Resource.Id.date).Text = job.formattedRelativeTime;
            }

            return view;
        }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // True when the last visible row reaches the end, including the progress row. For
            // example, first 15 with 6 visible against a total of 21 gives 21 >= 21, which
            // requests more. This can repeat on every scroll callback while the end stays visible.
            if (firstVisibleItem + visibleItemCount >= totalItemCount)
            {
                _feed.NeedMoreJobs();
            }
        }

        public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
        {
        }
    }
}
