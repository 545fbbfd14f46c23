// StandIn.Phone: the headless phone of this project's Android stand-in; it runs the app on one UI thread and lets a caller read and use its screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using DiagnosticListener = System.Diagnostics.DiagnosticListener;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace StandIn
{
	public static class Phone
	{
		internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		const string Receive = "com.google.android.c2dm.intent.RECEIVE";
		static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
		static readonly List<Activity> _stack = new List<Activity>();
		static readonly List<(long At, PendingIntent Operation)> _alarms = new List<(long, PendingIntent)>();
		static readonly List<string> _news = new List<string>();
		static Thread _ui;
		static int _pending;
		static long _busyUntil;
		static Task _worker = Task.CompletedTask;
		static TimeSpan _offset;
		static Dictionary<int, string> _idNames = new Dictionary<int, string>();

		internal static readonly List<Dialog> Dialogs = new List<Dialog>();
		internal static readonly Context AppContext = new Context();

		public static List<string> Toasts { get; } = new List<string>();

		public static List<(int Id, string Title, string Text)> Notifications { get; } = new List<(int, string, string)>();

		// URIs handed to other apps (the dialer, the browser).
		public static List<string> HandedOut { get; } = new List<string>();

		// Exceptions thrown on the UI thread or in a service, kept instead of ending the process.
		public static List<Exception> Crashes { get; } = new List<Exception>();

		internal static Assembly App { get; private set; }

		internal static Type ResourceClass { get; private set; }

		internal static XElement Manifest { get; private set; }

		internal static string Package => (string)Manifest?.Attribute("package");

		internal static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + (long)_offset.TotalMilliseconds;

		// Resets the phone, makes dataFolder the app's home (its files go in dataFolder/Documents) and starts the app's main activity.
		public static void Launch(Assembly app, string dataFolder)
		{
			dataFolder = Path.GetFullPath(dataFolder);
			Directory.CreateDirectory(Path.Combine(dataFolder, "Documents"));
			Environment.SetEnvironmentVariable("HOME", dataFolder);
			var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			lock (_queue)
			{
				if (_ui == null)
				{
					DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
					_ui = new Thread(Loop) { IsBackground = true, Name = "UI" };
					_ui.Start();
				}
			}
			OnUi(() =>
			{
				_stack.Clear();
				Dialogs.Clear();
				Toasts.Clear();
				Notifications.Clear();
				HandedOut.Clear();
				Crashes.Clear();
				_alarms.Clear();
				_news.Clear();
				_offset = TimeSpan.Zero;
				App = app;
				ResourceClass = app.GetTypes().First(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static) != null);
				using (var manifest = Open("Properties/AndroidManifest.xml"))
				{
					Manifest = XElement.Load(manifest);
				}
				Android.Runtime.ResourceIdManager.UpdateIdValues();
				_idNames = new Dictionary<int, string>();
				foreach (var field in ResourceClass.GetNestedType("Id").GetFields())
				{
					_idNames.TryAdd((int)field.GetValue(null), field.Name);
				}
				Start(null, new Intent(AppContext, main), -1);
				return 0;
			});
			Settle();
		}

		// Returns once the UI thread and the service worker have had nothing to do, and no HTTP request was in flight, for 300 ms (10 s at most).
		public static void Settle()
		{
			var end = Environment.TickCount64 + 10000;
			while (Environment.TickCount64 < end && (Volatile.Read(ref _pending) > 0 || !_worker.IsCompleted || Environment.TickCount64 < Interlocked.Read(ref _busyUntil)))
			{
				Thread.Sleep(20);
			}
		}

		public static bool WaitFor(Func<bool> condition, int timeoutMs)
		{
			var end = Environment.TickCount64 + timeoutMs;
			while (!OnUi(condition))
			{
				if (Environment.TickCount64 >= end)
				{
					return false;
				}
				Thread.Sleep(50);
			}
			return true;
		}

		public static Activity Top => OnUi(() => _stack.LastOrDefault());

		// The open dialog on top of the top activity.
		public static Dialog Dialog => OnUi(() => Dialogs.LastOrDefault(d => d.Owner == _stack.LastOrDefault() || !(d.Owner is Activity)));

		public static string[] DialogButtons => OnUi(() => (Dialog as AlertDialog)?.Buttons.Select(b => b.Button.Text).ToArray() ?? new string[0]);

		// The visible view with that id (a name in the app's Resource.Id) in the open dialog, else in the top activity; null when none.
		public static View Find(string idName)
		{
			int id = IdOf(idName);
			return OnUi(() => new[] { Dialog?.View, Top?.Content }.SelectMany(Shown).FirstOrDefault(v => v.Id == id));
		}

		public static void Type(string id, string text) => Act(() =>
		{
			var field = Get<TextView>(id);
			return () =>
			{
				field.RequestFocus();
				field.Text = text;
			};
		});

		// The keyboard's action key on that field.
		public static void Key(string id) => Act(() => Get<TextView>(id).PressActionKey);

		// An open dialog's button by its text, else the view with that id.
		public static void Tap(string idOrButtonText) => Act(() =>
		{
			var button = (Dialog as AlertDialog)?.Buttons.Select(b => b.Button).FirstOrDefault(b => b.Text == idOrButtonText);
			if (button != null)
			{
				return () => button.PerformClick();
			}
			if (!_idNames.ContainsValue(idOrButtonText))
			{
				throw new ArgumentException("No dialog button or id " + idOrButtonText);
			}
			var view = Get<View>(idOrButtonText);
			return () =>
			{
				if (view is EditText)
				{
					view.RequestFocus();
				}
				view.PerformClick();
			};
		});

		// Row n of a list, item n of a spinner or of a drop-down.
		public static void Tap(string id, int n) => Act(() =>
		{
			var view = Get<View>(id);
			if (view is ListView list && n >= 0 && n < list.RowCount)
			{
				return () => list.TapRow(n);
			}
			if (view is Spinner spinner && n >= 0 && n < spinner.Adapter?.Count)
			{
				return () => spinner.SetSelection(n);
			}
			if (view is AutoCompleteTextView field && n >= 0 && n < field.Adapter?.Count)
			{
				return () => field.Pick(n);
			}
			throw new ArgumentException(id + " has no item " + n);
		});

		// A finger scrolls the list until row n is the first shown; nothing is clicked.
		public static void Scroll(string id, int n) => Act(() =>
		{
			var list = Get<ListView>(id);
			if (n < 0 || n >= list.RowCount)
			{
				throw new ArgumentException(id + " has no row " + n);
			}
			return () => list.SetSelection(n);
		});

		// The system starts the app's activity of that class name over the top one.
		public static void StartActivity(string activityName) => Act(() =>
		{
			var activity = App.GetTypes().FirstOrDefault(t => t.Name == activityName && typeof(Activity).IsAssignableFrom(t)) ?? throw new ArgumentException("No activity " + activityName + " in the app");
			return () => Start(null, new Intent(AppContext, activity), -1);
		});

		// The pager shows page n.
		public static void Tab(int n) => Act(() =>
		{
			var pager = Shown(Top?.Content).OfType<ViewPager>().FirstOrDefault() ?? throw new InvalidOperationException("No pager on the screen");
			if (n < 0 || n >= pager.Adapter?.Count)
			{
				throw new ArgumentException("No tab " + n);
			}
			return () => pager.CurrentItem = n;
		});

		// The back key: an open dialog is cancelled if it can be, else the top activity finishes.
		public static void Back() => Act(() =>
		{
			var dialog = Dialog;
			var top = _stack.LastOrDefault();
			return () =>
			{
				if (dialog == null)
				{
					top?.Finish();
				}
				else if (dialog.Cancelable)
				{
					dialog.Cancel();
				}
			};
		});

		// The phone's clock moves on; the alarms that are due go off in time order.
		public static void Later(TimeSpan t) => Act(() => () =>
		{
			_offset += t;
			foreach (var alarm in _alarms.Where(a => a.At <= Now).OrderBy(a => a.At).ToList())
			{
				_alarms.Remove(alarm);
				alarm.Operation.Send();
			}
		});

		// A GCM message arrives.
		public static void Push(string title, string message) => Act(() => () => Broadcast(new Intent(Receive, null).PutExtra("title", title).PutExtra("message", message)));

		// The top activity and its visible views, an open dialog, then what happened since the last call.
		public static string Screen() => OnUi(() =>
		{
			var screen = new StringBuilder();
			var top = _stack.LastOrDefault();
			screen.AppendLine("== " + (top?.GetType().Name ?? "(no activity: the app has closed)") + " ==");
			Describe(top?.Content, screen, "", true);
			var dialog = Dialog;
			if (dialog != null)
			{
				screen.AppendLine("-- dialog" + (string.IsNullOrEmpty(dialog.Title) ? "" : ": " + dialog.Title) + " --");
				if (!string.IsNullOrEmpty(dialog.Message))
				{
					screen.AppendLine(dialog.Message);
				}
				Describe(dialog.View, screen, "", true);
				screen.AppendLine(string.Join(" ", DialogButtons.Select(b => "[" + b + "]")));
			}
			_news.ForEach(n => screen.AppendLine(n));
			_news.Clear();
			return screen.ToString();
		});

		static void Describe(View view, StringBuilder screen, string indent, bool ids)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
			{
				return;
			}
			_idNames.TryGetValue(view.Id, out var name);
			var label = ids && name != null ? name + ": " : "";
			string line = null;
			switch (view)
			{
				case ViewPager pager:
					line = "tabs: " + string.Join(" | ", pager.Titles.Select((t, i) => i == pager.CurrentItem ? "[" + t + "]" : t));
					break;
				case ListView list:
					line = label + list.RowCount + " rows";
					break;
				case WebView web:
					line = label + web.Url;
					break;
				case AdView ad when ad.Request != null:
					line = label + "(ad)";
					break;
				case Spinner spinner:
					line = label + spinner.SelectedItem + " (choose 0-" + (spinner.Adapter?.Count - 1) + ")";
					break;
				case CompoundButton check:
					line = label + check.Text + (check.Checked ? " (on)" : " (off)");
					break;
				case Button button:
					line = "[" + button.Text + "]" + (ids && name != null ? " " + name : "");
					break;
				case EditText field:
					line = label + field.Text + (field.Text == "" && field.Hint != null ? "(hint: " + field.Hint + ")" : "") + (field.Error != null ? " ! " + field.Error : "");
					if (field is AutoCompleteTextView auto && auto.DropDownShown)
					{
						line += Environment.NewLine + indent + "  drop-down: " + string.Join(" | ", Enumerable.Range(0, auto.Adapter.Count).Select(i => i + " " + auto.Adapter.GetItem(i)));
					}
					break;
				case TextView text when text.Text != "":
					line = label + text.Text;
					break;
				case ViewGroup group when group.Children.Count == 0 && name != null:
					line = "(" + name + ")";
					break;
			}
			if (line != null)
			{
				screen.Append(indent).AppendLine(line);
			}
			if (view is ListView rows)
			{
				for (int i = 0; i < rows.Children.Count; i++)
				{
					screen.Append(indent).Append("  ").AppendLine(rows.Row(i));
				}
			}
			else if (view is ViewPager shown)
			{
				Describe(shown.Shown, screen, indent, ids);
			}
			else if (view is ViewGroup group)
			{
				group.Children.ForEach(c => Describe(c, screen, indent, ids));
			}
		}

		// A list row on one line.
		internal static string Flat(View row)
		{
			var text = new StringBuilder();
			Describe(row, text, "", false);
			return text.ToString().TrimEnd().Replace(Environment.NewLine, " | ");
		}

		// The view and all below it, depth first.
		internal static IEnumerable<View> All(View view) => new[] { view }.Concat((view as ViewGroup)?.Children.SelectMany(All) ?? Enumerable.Empty<View>());

		// Like All, without what is gone or on a pager page not shown.
		static IEnumerable<View> Shown(View view)
		{
			if (view == null || view.Visibility == ViewStates.Gone)
			{
				return Enumerable.Empty<View>();
			}
			var below = view is ViewPager pager ? new[] { pager.Shown } : (view as ViewGroup)?.Children ?? Enumerable.Empty<View>();
			return new[] { view }.Concat(below.SelectMany(Shown));
		}

		static T Get<T>(string id) where T : View => Find(id) as T ?? throw new ArgumentException("No visible " + typeof(T).Name + " " + id);

		internal static int IdOf(string name) => (int)(ResourceClass.GetNestedType("Id").GetField(name)?.GetValue(null) ?? throw new ArgumentException("No id " + name + " in the app's Resource.Id"));

		internal static string LayoutName(int layout) => ResourceClass.GetNestedType("Layout").GetFields().FirstOrDefault(f => (int)f.GetValue(null) == layout)?.Name ?? throw new ArgumentException("No layout " + layout + " in the app's Resource.Layout");

		internal static Stream Open(string name) => App.GetManifestResourceStream(name) ?? throw new FileNotFoundException("No " + name + " in the app", name);

		// The UI thread: runs what is posted to it, one at a time; what it throws is kept as a crash.
		static void Loop()
		{
			SynchronizationContext.SetSynchronizationContext(new UiContext());
			foreach (var action in _queue.GetConsumingEnumerable())
			{
				try
				{
					action();
				}
				catch (Exception e)
				{
					Crash(e);
				}
				Done();
			}
		}

		// One piece of work is done: the phone settles 300 ms after the last one.
		static void Done()
		{
			Interlocked.Exchange(ref _busyUntil, Environment.TickCount64 + 300);
			Interlocked.Decrement(ref _pending);
		}

		internal static void Post(Action action)
		{
			Interlocked.Increment(ref _pending);
			_queue.Add(action);
		}

		internal static void Ui(Action action)
		{
			if (Thread.CurrentThread == _ui)
			{
				action();
			}
			else
			{
				Post(action);
			}
		}

		static T OnUi<T>(Func<T> f)
		{
			if (Thread.CurrentThread == _ui)
			{
				return f();
			}
			T result = default;
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try
					{
						result = f();
					}
					catch (Exception e)
					{
						error = ExceptionDispatchInfo.Capture(e);
					}
					done.Set();
				});
				done.Wait();
			}
			error?.Throw();
			return result;
		}

		// A user's action: prepare finds what to act on (its errors go to the caller); what the app does then is on the phone.
		static void Act(Func<Action> prepare)
		{
			OnUi(() =>
			{
				var action = prepare();
				try
				{
					action();
				}
				catch (Exception e)
				{
					Crash(e);
				}
				return 0;
			});
			Settle();
		}

		static void Crash(Exception e) => Ui(() =>
		{
			e = e is TargetInvocationException t ? t.InnerException : e;
			Crashes.Add(e);
			_news.Add("crash: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').Select(l => l.Trim()).FirstOrDefault(l => !l.StartsWith("at System.")));
		});

		internal static void Toast(string text) => Ui(() =>
		{
			Toasts.Add(text);
			_news.Add("toast: " + text);
		});

		internal static void Notify(int id, string title, string text) => Ui(() =>
		{
			Notifications.RemoveAll(n => n.Id == id);
			Notifications.Add((id, title, text));
			_news.Add("notification " + id + ": " + title + " / " + text);
		});

		// Set (at a time) or cancel (null) an alarm; an alarm the same as it is replaced.
		internal static void Alarm(PendingIntent operation, long? at) => Ui(() =>
		{
			_alarms.RemoveAll(a => a.Operation.Same(operation));
			if (at != null)
			{
				_alarms.Add((at.Value, operation));
			}
		});

		internal static void Start(Activity from, Intent intent, int requestCode)
		{
			if (intent.Component == null)
			{
				var uri = intent.Data?.ToString() ?? intent.Action;
				HandedOut.Add(uri);
				_news.Add("handed out: " + uri);
				return;
			}
			var below = _stack.LastOrDefault();
			int cleared = intent.Flags.HasFlag(ActivityFlags.ClearTop) ? _stack.FindIndex(a => a.GetType() == intent.Component) : -1;
			if (cleared >= 0)
			{
				_stack.Skip(cleared).ToList().ForEach(a => Dialogs.RemoveAll(d => d.Owner == a));
				_stack.RemoveRange(cleared, _stack.Count - cleared);
			}
			var activity = (Activity)Activator.CreateInstance(intent.Component);
			activity.Intent = intent;
			activity.Caller = from;
			activity.RequestCode = requestCode;
			_stack.Add(activity);
			activity.Create();
			below?.Stop();
		}

		internal static void Finish(Activity activity)
		{
			int at = _stack.IndexOf(activity);
			if (at < 0)
			{
				return;
			}
			_stack.RemoveAt(at);
			Dialogs.RemoveAll(d => d.Owner == activity);
			if (at == _stack.Count)
			{
				activity.Stop();
				_stack.LastOrDefault()?.Restart(activity);
			}
		}

		// To the receiver the intent names, else to those whose [IntentFilter] has its action.
		internal static void Broadcast(Intent intent)
		{
			var receivers = intent.Component != null ? new[] { intent.Component } : App.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));
			foreach (var receiver in receivers)
			{
				((BroadcastReceiver)Activator.CreateInstance(receiver)).OnReceive(AppContext, intent);
			}
		}

		// A new instance of the IntentService that the intent names handles it off the UI thread, on one worker.
		internal static void StartService(Intent intent)
		{
			var service = (IntentService)Activator.CreateInstance(intent.Component);
			lock (_queue)
			{
				_worker = _worker.ContinueWith(_ =>
				{
					try
					{
						service.Handle(intent);
					}
					catch (Exception e)
					{
						Crash(e);
					}
				}, TaskScheduler.Default);
			}
		}

		// Counts the HTTP requests in flight as work to settle.
		class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
		{
			public void OnNext(DiagnosticListener listener)
			{
				if (listener.Name == "HttpHandlerDiagnosticListener")
				{
					listener.Subscribe(this);
				}
			}

			public void OnNext(KeyValuePair<string, object> e)
			{
				if (e.Key == "System.Net.Http.HttpRequestOut.Start")
				{
					Interlocked.Increment(ref _pending);
				}
				else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
				{
					Done();
				}
			}

			public void OnError(Exception error)
			{
			}

			public void OnCompleted()
			{
			}
		}

		// Posts to the UI thread, and counts the async void methods begun there as work to settle.
		class UiContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) => Phone.Post(() => d(state));

			public override void Send(SendOrPostCallback d, object state) => OnUi(() =>
			{
				d(state);
				return 0;
			});

			public override SynchronizationContext CreateCopy() => this;

			public override void OperationStarted() => Interlocked.Increment(ref _pending);

			public override void OperationCompleted() => Done();
		}
	}
}
