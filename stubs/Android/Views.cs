// Stand-in for the Android framework's views, layout inflation and input method (Android.Views), written for this project's headless phone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using StandIn;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	[Flags]
	public enum SoftInput
	{
		StateHidden = 0x2,
		StateVisible = 0x4,
		AdjustResize = 0x10,
		AdjustPan = 0x20
	}

	public class KeyEvent : Java.Lang.Object
	{
	}

	public class Window : Java.Lang.Object
	{
		/// <summary>
		/// The mode is ignored in this stub, unlike Android, which applies it to the window's
		/// layout parameters.
		/// </summary>
		public void SetSoftInputMode(SoftInput mode)
		{
		}
	}

	public class View : Java.Lang.Object
	{
		IOnClickListener _onClick;

		public Context Context { get; internal set; }

		public int Id { get; set; } = -1;

		public ViewStates Visibility { get; set; }

		internal ViewGroup Parent { get; set; }

		/// <summary>
		/// This stub always gives null, unlike Android, where a view that is attached to a window
		/// gives that window's token.
		/// </summary>
		public IBinder WindowToken => null;

		public event EventHandler Click;

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public void SetOnClickListener(IOnClickListener l)
		{
			_onClick = l;
		}

		// A click listener set with SetOnClickListener takes the place of the Click handlers.
		public virtual bool PerformClick()
		{
			if (_onClick != null)
			{
				_onClick.OnClick(this);
			}
			else
			{
				Click?.Invoke(this, EventArgs.Empty);
			}
			return true;
		}

		// One focused view per activity: the one that had it loses it first.
		public bool RequestFocus()
		{
			var activity = Context as Activity ?? Phone.Top;
			if (activity == null || activity.Focus == this)
			{
				return true;
			}
			var before = activity.Focus;
			activity.Focus = this;
			before?.OnFocusChange(false);
			OnFocusChange(true);
			return true;
		}

		public void ClearFocus()
		{
			var activity = Context as Activity ?? Phone.Top;
			if (activity?.Focus == this)
			{
				activity.Focus = null;
				OnFocusChange(false);
			}
		}

		internal virtual void OnFocusChange(bool hasFocus) => FocusChange?.Invoke(this, new FocusChangeEventArgs(hasFocus));

		// Depth first, this view included; no view has the id -1.
		public View FindViewById(int id) => id == -1 ? null : Phone.All(this).FirstOrDefault(v => v.Id == id);

		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		public interface IOnClickListener
		{
			void OnClick(View v);
		}

		public class FocusChangeEventArgs : EventArgs
		{
			internal FocusChangeEventArgs(bool hasFocus)
			{
				HasFocus = hasFocus;
			}

			public bool HasFocus { get; }
		}
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View>();

		internal void AddView(View child)
		{
			child.Parent = this;
			Children.Add(child);
		}
	}

	// Inflates the app's embedded layouts: each element becomes its stand-in view, with the id of its android:id in the app's Resource.Id.
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace Android = Phone.AndroidNs;
		readonly Context _context;

		internal LayoutInflater(Context context)
		{
			_context = context;
		}

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			string name = Phone.LayoutName(resource);
			XElement layout;
			using (var stream = Phone.Open("Resources/layout/" + name + ".axml"))
			{
				layout = XElement.Load(stream);
			}
			var view = Make(layout, name);
			if (root == null || !attachToRoot)
			{
				return view;
			}
			root.AddView(view);
			return root;
		}

		View Make(XElement element, string layout)
		{
			// android.support.v4.view.ViewPager -> Android.Support.V4.View.ViewPager; TextView -> Android.Widget.TextView
			var name = element.Name.LocalName.Replace("com.google.", "");
			var type = name.Contains('.')
				? typeof(View).Assembly.GetType(string.Join(".", name.Split('.').Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1))))
				: new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + name)).FirstOrDefault(t => t != null);
			if (type == null || !typeof(View).IsAssignableFrom(type))
			{
				throw new InvalidOperationException("Layout " + layout + ": the phone has no view " + element.Name.LocalName);
			}
			var view = (View)Activator.CreateInstance(type);
			view.Context = _context;
			var id = (string)element.Attribute(Android + "id");
			if (id != null)
			{
				view.Id = Phone.IdOf(id.Substring(id.IndexOf('/') + 1));
			}
			var visibility = (string)element.Attribute(Android + "visibility");
			view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			if (view is TextView text)
			{
				// The attribute is used as written in this stub, so a @string/ reference stays as
				// literal text, unlike Android, which resolves it to the string resource.
				text.Text = (string)element.Attribute(Android + "text");
				text.Hint = (string)element.Attribute(Android + "hint");
			}
			foreach (var child in element.Elements())
			{
				((ViewGroup)view).AddView(Make(child, layout));
			}
			return view;
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction
	{
		Next = 5,
		Done = 6
	}

	public enum HideSoftInputFlags
	{
		None = 0
	}

	public enum ShowFlags
	{
		Forced = 2
	}

	// There is no soft keyboard on the phone: Phone.Type and Phone.Key stand for it.
	public class InputMethodManager : Java.Lang.Object
	{
		public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => true;

		public bool ShowSoftInput(View view, ShowFlags flags) => true;
	}
}
