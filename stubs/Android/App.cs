// Stand-in for the Android framework's activities, dialogs, notifications, alarms and services (Android.App), written for this project's headless phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }

		public string Theme { get; set; }

		public bool MainLauncher { get; set; }

		public SoftInput WindowSoftInputMode { get; set; }

		public ConfigChanges ConfigurationChanges { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ServiceAttribute : Attribute
	{
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1
	}

	public class Activity : Context
	{
		internal View Content;
		internal View Focus;
		internal Activity Caller;
		internal int RequestCode = -1;
		internal Result ResultCode = Result.Canceled;
		internal Intent ResultData;

		public Intent Intent { get; internal set; }

		public LayoutInflater LayoutInflater => new LayoutInflater(this);

		public View CurrentFocus => Focus;

		public Window Window { get; } = new Window();

		public void SetContentView(int layoutResID)
		{
			Content = LayoutInflater.Inflate(layoutResID, null);
		}

		public View FindViewById(int id) => Content?.FindViewById(id);

		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		// As on Android, starting and finishing take effect after the current callback returns.
		public void StartActivity(Intent intent) => StartActivityForResult(intent, -1);

		public void StartActivityForResult(Intent intent, int requestCode) => Phone.Post(() => Phone.Start(this, intent, requestCode));

		public void SetResult(Result resultCode, Intent data = null)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public void Finish() => Phone.Post(() => Phone.Finish(this));

		public void RunOnUiThread(Action action) => Phone.Ui(action);

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnRestart()
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnConfigurationChanged(Configuration newConfig)
		{
		}

		internal void Create()
		{
			OnCreate(null);
			// Only OnCreate, with a null bundle, and OnStart run here; Android would also call
			// OnResume, which this stub lacks.
			OnStart();
		}

		internal void Stop() => OnStop();

		internal void Restart(Activity finished)
		{
			if (finished.Caller == this && finished.RequestCode >= 0)
			{
				// Here the result comes before OnRestart and OnStart; Android delivers it just
				// before OnResume, after both.
				OnActivityResult(finished.RequestCode, finished.ResultCode, finished.ResultData);
			}
			OnRestart();
			OnStart();
		}
	}

	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		internal readonly Context Owner;
		internal bool Cancelable = true;
		internal View View;

		internal Dialog(Context context)
		{
			Owner = context;
		}

		public string Title { get; internal set; }

		public string Message { get; internal set; }

		public void Show() => Phone.Ui(() =>
		{
			if (!Phone.Dialogs.Contains(this))
			{
				Phone.Dialogs.Add(this);
			}
		});

		public void Dismiss() => Phone.Ui(() => Phone.Dialogs.Remove(this));

		/// <summary>
		/// Cancel only dismisses here; on Android it also calls the dialog's cancel listener.
		/// </summary>
		public void Cancel() => Dismiss();
	}

	public class AlertDialog : Dialog
	{
		// Positive (-1), negative (-2), neutral (-3), in that order.
		internal readonly List<(int Which, Button Button)> Buttons = new List<(int, Button)>();

		AlertDialog(Context context) : base(context)
		{
		}

		/// <summary>
		/// Buttons exist as soon as the builder adds them, so this finds them even before Show;
		/// Android returns null until the dialog is shown.
		/// </summary>
		public Button GetButton(int whichButton) => Buttons.FirstOrDefault(b => b.Which == whichButton).Button;

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog _dialog;

			public Builder(Context context)
			{
				_dialog = new AlertDialog(context);
			}

			public Builder SetTitle(string title)
			{
				_dialog.Title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				_dialog.Message = message;
				return this;
			}

			public Builder SetCancelable(bool cancelable)
			{
				_dialog.Cancelable = cancelable;
				return this;
			}

			public Builder SetView(View view)
			{
				_dialog.View = view;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, handler);

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, handler);

			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-3, text, handler);

			public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(-1, text, Handler(listener));

			public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(-2, text, Handler(listener));

			public Builder SetNeutralButton(string text, IDialogInterfaceOnClickListener listener) => Button(-3, text, Handler(listener));

			/// <summary>
			/// Every call returns the builder's one dialog, where Android's Create makes a new one.
			/// </summary>
			public AlertDialog Create() => _dialog;

			public AlertDialog Show()
			{
				_dialog.Show();
				return _dialog;
			}

			static EventHandler<DialogClickEventArgs> Handler(IDialogInterfaceOnClickListener listener) => (sender, e) => listener?.OnClick((IDialogInterface)sender, e.Which);

			// A press runs the handler, then dismisses the dialog, unless the button was given a click listener of its own.
			Builder Button(int which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				var button = new Button { Context = _dialog.Owner, Text = text };
				button.Click += (sender, e) =>
				{
					handler?.Invoke(_dialog, new DialogClickEventArgs(which));
					_dialog.Dismiss();
				};
				_dialog.Buttons.RemoveAll(b => b.Which == which);
				_dialog.Buttons.Add((which, button));
				_dialog.Buttons.Sort((a, b) => b.Which.CompareTo(a.Which));
				return this;
			}
		}
	}

	[Flags]
	public enum NotificationDefaults
	{
		Sound = 1,
		Lights = 4
	}

	public class Notification : Java.Lang.Object
	{
		internal string Title;
		internal string Text;
	}

	public class NotificationManager : Java.Lang.Object
	{
		public void Notify(int id, Notification notification) => Phone.Notify(id, notification.Title, notification.Text);
	}

	public enum PendingIntentFlags
	{
		UpdateCurrent = 0x8000000
	}

	public class PendingIntent : Java.Lang.Object
	{
		readonly int _requestCode;
		readonly Intent _intent;
		readonly bool _broadcast;

		PendingIntent(int requestCode, Intent intent, bool broadcast)
		{
			_requestCode = requestCode;
			_intent = intent.Copy();
			_broadcast = broadcast;
		}

		/// <summary>
		/// The context and flags are ignored here.
		/// </summary>
		public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(requestCode, intent, true);

		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(requestCode, intent, false);

		public void Send()
		{
			var intent = _intent.Copy();
			Phone.Ui(() =>
			{
				if (_broadcast)
				{
					Phone.Broadcast(intent);
				}
				else
				{
					Phone.Start(null, intent, -1);
				}
			});
		}

		// As on Android: the same request code, and an intent for the same class and action.
		internal bool Same(PendingIntent other) => other._broadcast == _broadcast && other._requestCode == _requestCode && other._intent.Component == _intent.Component && other._intent.Action == _intent.Action;
	}

	public enum AlarmType
	{
		RtcWakeup = 0
	}

	public class AlarmManager : Java.Lang.Object
	{
		/// <summary>
		/// The alarm type is ignored, and an alarm goes off only when Phone.Later moves the phone's
		/// clock past it, not as real time passes.
		/// </summary>
		public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => Phone.Alarm(operation, triggerAtMillis);

		public void Cancel(PendingIntent operation) => Phone.Alarm(operation, null);
	}

	public abstract class IntentService : Context
	{
		protected abstract void OnHandleIntent(Intent intent);

		internal void Handle(Intent intent) => OnHandleIntent(intent);
	}
}
