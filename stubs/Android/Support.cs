// Stand-in for the Android support library v4 (fragments, view pager, notification builder, wakeful receiver), written for this project's headless phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		public Android.App.Activity Activity { get; internal set; }

		public FragmentManager FragmentManager => (Activity as FragmentActivity)?.SupportFragmentManager;

		public virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnStart()
		{
		}

		public void StartActivity(Intent intent) => Activity.StartActivity(intent);
	}

	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity()
		{
			SupportFragmentManager = new FragmentManager(this);
		}

		public FragmentManager SupportFragmentManager { get; }
	}

	public class FragmentManager : Java.Lang.Object
	{
		internal readonly FragmentActivity Activity;

		internal FragmentManager(FragmentActivity activity)
		{
			Activity = activity;
		}
	}

	public abstract class FragmentPagerAdapter : Java.Lang.Object
	{
		protected FragmentPagerAdapter(FragmentManager fm)
		{
		}

		public abstract int Count { get; }

		public abstract Fragment GetItem(int position);

		public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
	}

	public class DialogFragment : Fragment
	{
		Dialog _dialog;

		public bool Cancelable { get; set; } = true;

		public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

		// On the UI thread after the current callback: makes the dialog once, and shows it.
		public void Show(FragmentManager manager, string tag) => Phone.Post(() =>
		{
			Activity = manager.Activity;
			if (_dialog == null)
			{
				_dialog = OnCreateDialog(null);
				_dialog.Cancelable = Cancelable;
			}
			_dialog.Show();
		});
	}

	public class NotificationCompat
	{
		public class Builder : Java.Lang.Object
		{
			readonly Notification _notification = new Notification();

			public Builder(Context context)
			{
			}

			public Builder SetContentTitle(string title)
			{
				_notification.Title = title;
				return this;
			}

			public Builder SetContentText(string text)
			{
				_notification.Text = text;
				return this;
			}

			/// <summary>
			/// The icon is dropped in this stub, unlike Android, where the builder stores it on the
			/// notification and a notification with no small icon cannot be posted.
			/// </summary>
			public Builder SetSmallIcon(int icon) => this;

			public Builder SetDefaults(int defaults) => this;

			/// <summary>
			/// The intent is ignored in this stub, unlike Android, which stores it as the
			/// notification's content intent and sends it when the notification is tapped.
			/// </summary>
			public Builder SetContentIntent(PendingIntent intent) => this;

			public Notification Build() => _notification;
		}
	}
}

namespace Android.Support.V4.View
{
	using Android.Support.V4.App;

	// Shows one page at a time; the fragments of the shown page and its neighbours are made on the UI thread after the adapter is set, as Android does on layout.
	public class ViewPager : ViewGroup
	{
		readonly Dictionary<int, Android.Views.View> _pages = new Dictionary<int, Android.Views.View>();
		FragmentPagerAdapter _adapter;
		int _current;

		public FragmentPagerAdapter Adapter
		{
			get => _adapter;
			set
			{
				_adapter = value;
				_pages.Clear();
				Children.Clear();
				_current = 0;
				Phone.Post(Populate);
			}
		}

		public int CurrentItem
		{
			get => _current;
			set
			{
				_current = value;
				Populate();
			}
		}

		internal Android.Views.View Shown => _pages.TryGetValue(_current, out var page) ? page : null;

		internal IEnumerable<string> Titles => Enumerable.Range(0, _adapter?.Count ?? 0).Select(i => _adapter.GetPageTitleFormatted(i)?.ToString() ?? "" + i);

		void Populate()
		{
			for (int i = Math.Max(0, _current - 1); i <= Math.Min((_adapter?.Count ?? 0) - 1, _current + 1); i++)
			{
				if (_pages.ContainsKey(i))
				{
					continue;
				}
				var fragment = _adapter.GetItem(i);
				fragment.Activity = (Android.App.Activity)Context;
				fragment.OnCreate(null);
				var page = fragment.OnCreateView(new LayoutInflater(Context), this, null);
				_pages[i] = page;
				AddView(page);
				fragment.OnStart();
			}
		}
	}
}

namespace Android.Support.V4.Content
{
	public abstract class WakefulBroadcastReceiver : BroadcastReceiver
	{
		// Starts the IntentService that the intent names.
		public static void StartWakefulService(Context context, Intent intent) => Phone.StartService(intent);

		public static void CompleteWakefulIntent(Intent intent)
		{
		}
	}
}
