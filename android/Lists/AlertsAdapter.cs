/*
 * Keeps six alert settings, for push, text and email, each covering new listings and related
 * offers. They are held as three Alerts.Group entries of two Alerts.Item each and served to an
 * ExpandableListView. The constructor reads the saved values from Register's LocalSave and treats
 * a null value as on. Each child row binds a Switch, or a ToggleButton below Ice Cream Sandwich.
 * The row's CheckedChange handler writes the new state back into the matching Item. The six
 * read-only properties read fixed group and item positions, so the order in which the constructor
 * adds entries must match them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Jobs.Common;
using Java.Lang;

namespace android
{
    // ***************************************************************************
    // Data
    // 
    public class Alerts
    {
        /// <summary>
        /// One row: its localized label, its current on/off value, and the Switch it was last bound
        /// to. The Switch is set only on the Switch path.
        /// </summary>
        public class Item : Java.Lang.Object
        {
            public object control;
            public string item;
            public bool value;
        };

        /// <summary>
        /// A header title and the rows shown under it.
        /// </summary>
        public class Group : Java.Lang.Object
        {
            public string _title;
            public List<Item> _items;
        }
    }

    // ***************************************************************************
    // Adapter
    // 
    public class AlertsAdapter : Android.Widget.BaseExpandableListAdapter
    {
        /// <summary>
        /// Used only to get the layout inflater for rows and headers.
        /// </summary>
        private readonly Context _context;

        /// <summary>
        /// Fixed order: 0 is push, 1 is text, 2 is email. Within each group, item 0 is new listings
        /// and item 1 is related offers.
        /// </summary>
        private List<Alerts.Group> groups;

        public AlertsAdapter(Context context)
        {
            _context = context;
            this.groups = new List<Alerts.Group>();

            Jobs.Common.Models.LocalSave localSave = Singleton<Register>.Instance.LocalSave;

            // A null setting becomes true and a stored false is kept, so alerts show as on until
            // the user turns them off.
            bool pushNewJobs = localSave.AlertPush.NewListings == null ? true : (bool)localSave.AlertPush.NewListings;
            bool pushOtherJobOffers = localSave.AlertPush.RelatedOffers == null ? true : (bool)localSave.AlertPush.RelatedOffers;

            bool textNewJobs = localSave.AlertText.NewListings == null ? true : (bool)localSave.AlertText.NewListings;
            bool textOtherJobOffers = localSave.AlertText.RelatedOffers == null ? true : (bool)localSave.AlertText.RelatedOffers;

            bool emailNewJobs = localSave.AlertEmail.NewListings == null ? true : (bool)localSave.AlertEmail.NewListings;
            bool emailOtherJobOffers = localSave.AlertEmail.RelatedOffers == null ? true : (bool)localSave.AlertEmail.RelatedOffers;

            // The order of these three Adds defines the group indexes used by the properties and
            // by the Hint strings.
            this.groups.Add(new Alerts.Group {
                _title = Singleton<Localization>.Instance.Format("~PushNotifications"),
                _items = new List<Alerts.Item>(new Alerts.Item[] {
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~NewJobListings"), value = pushNewJobs },
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~OtherJobReleatedOffers"), value = pushOtherJobOffers }})
            });

            this.groups.Add(new Alerts.Group {
                _title = Singleton<Localization>.Instance.Format("~TextNotifications"),
                _items = new List<Alerts.Item>(new Alerts.Item[] {
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~NewJobListings"), value = textNewJobs },
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~OtherJobReleatedOffers"), value = textOtherJobOffers }})
            });

            this.groups.Add(new Alerts.Group {
                _title = Singleton<Localization>.Instance.Format("~EmailNotifications"),
                _items = new List<Alerts.Item>(new Alerts.Item[] {
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~NewJobListings"), value = emailNewJobs },
                    new Alerts.Item { item = Singleton<Localization>.Instance.Format("~OtherJobReleatedOffers"), value = emailOtherJobOffers }})
            });
        }

        /// <summary>
        /// Each property reads a fixed position: groups[0]._items[0] is push new listings, and so
        /// on. Reordering the groups or items above changes which value AlertsFragment saves where.
        /// </summary>
        public bool PushNewJobs { get { return this.groups[0]._items[0].value; } }
        public bool PushOtherJobOffers { get { return this.groups[0]._items[1].value; } }
        public bool TextNewJobs { get { return this.groups[1]._items[0].value; } }
        public bool TextOtherJobOffers { get { return this.groups[1]._items[1].value; } }
        public bool EmailNewJobs { get { return this.groups[2]._items[0].value; } }
        public bool EmailOtherJobOffers { get { return this.groups[2]._items[1].value; } }

        /// <summary>
        /// Rows are read straight from groups by position in GetChildView, so no child object is
        /// returned here.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null; 
        }
        public override long GetChildId(int groupPosition, int childPosition)
        {
            // The id is the child position, which HasStableIds declares stable because the lists
            // never change size.
            return childPosition;
        }
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            Alerts.Item item = this.groups[groupPosition]._items[childPosition];

            // Only a freshly inflated row gets a CheckedChange handler, and recycled rows keep
            // theirs. The handler therefore cannot capture this call's positions and reads them
            // from the control's Hint instead.
            if (convertView == null)
            {
                LayoutInflater infalInflater = (LayoutInflater)_context.GetSystemService(Context.LayoutInflaterService);

                //
                // WARNING: Switch are only available starting at API 14. We need switches with API 9.
                //
                //          The API calls are the same, but we need to have a pure source with everything
                //          with a famework-id of 9. Adding the support-v4 library allow us to be on API 
                //          9. However, we get a type problem (Switch is not recognized). So for now - we 
                //          fix the problem with checking the build version and then selecting one of two
                //          implementations (toggle or switch). One for API 9 and one for API 14 and above.
                //

                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.IceCreamSandwich)
                {
                    convertView = infalInflater.Inflate(Resource.Layout.alertitems_item_switch, null);
                    convertView.FindViewById<Switch>(Resource.Id.itemValue).CheckedChange += (sender, e) =>
                    {
                        Switch control = sender as Switch;

                        // Hint holds "group,child" as set during binding below. For example, "1,0"
                        // selects text notifications, new listings.
                        string[] idx = control.Hint.Split(new char[] {','});
                        int groupIdx = Int32.Parse(idx[0]);
                        int childIdx = Int32.Parse(idx[1]);

                        // Writing into the Item is what the properties later read, so the change
                        // is kept only in memory until AlertsFragment saves it.
                        this.groups[groupIdx]._items[childIdx].value = e.IsChecked;
                    };
                }
                else
                {
                    convertView = infalInflater.Inflate(Resource.Layout.alertitems_item_toggle, null);
                    convertView.FindViewById<ToggleButton>(Resource.Id.itemValue).CheckedChange += (sender, e) =>
                    {
                        ToggleButton control = sender as ToggleButton;

                        string[] idx = control.Hint.Split(new char[] {','});
                        int groupIdx = Int32.Parse(idx[0]);
                        int childIdx = Int32.Parse(idx[1]);

                        this.groups[groupIdx]._items[childIdx].value = e.IsChecked;
                    };
                }
            }

            // Hint is set before Checked. If assigning Checked raises CheckedChange, the handler
            // then reads this row's own indexes and stores the value the Item already holds.
            if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.IceCreamSandwich)
            {
                Switch control = convertView.FindViewById<Switch>(Resource.Id.itemValue);
                item.control = control;
                control.Hint = groupPosition.ToString() + "," + childPosition.ToString();
                control.Text = item.item;
                control.Checked = item.value;
            }
            else
            {
                // A ToggleButton's own text shows its on/off label, so the row label goes into a
                // separate TextView.
                convertView.FindViewById<TextView>(Resource.Id.itemText).Text = item.item;
                ToggleButton control = convertView.FindViewById<ToggleButton>(Resource.Id.itemValue);

                control.Hint = groupPosition.ToString() + "," + childPosition.ToString();
                control.Checked = item.value;
            }
            return convertView;
        }
        public override int GetChildrenCount(int groupPosition)
        {
            return this.groups[groupPosition]._items.Count;
        }
        public override int GroupCount
        {
            get { return this.groups.Count; }
        }
        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }
        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }
        /// <summary>
        /// Headers reuse a recycled view when one is given and only replace its text.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {
                LayoutInflater infalInflater = (LayoutInflater)_context.GetSystemService(Context.LayoutInflaterService);
                convertView = infalInflater.Inflate(Resource.Layout.alerts_item_group, null);
            }

            TextView view = convertView.FindViewById<TextView>(Resource.Id.groupText);
            view.Typeface = Typeface.DefaultBold;
            view.Text = this.groups[groupPosition]._title;

            return convertView;
        }
        public override bool HasStableIds
        {
            get { return true; }
        }
        /// <summary>
        /// Rows cannot be selected; the user changes a value only through the Switch or
        /// ToggleButton.
        /// </summary>
        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return false;
        }
    }
}
