// Stand-in for the Android framework's widgets (Android.Widget), written for this project's headless phone.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using StandIn;

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
	}

	public class FrameLayout : ViewGroup
	{
	}

	public class ScrollView : FrameLayout
	{
	}

	public class ProgressBar : View
	{
	}

	public class TextView : View
	{
		string _text = "";
		IOnEditorActionListener _onEditorAction;
		ImeAction _imeAction = ImeAction.Done;

		public string Text
		{
			get => _text;
			set => _text = value ?? "";
		}

		public Java.Lang.ICharSequence TextFormatted
		{
			get => new Java.Lang.String(Text);
			set => Text = value?.ToString();
		}

		public string Error { get; set; }

		public string Hint { get; set; }

		public InputTypes InputType { get; set; }

		public Typeface Typeface { get; set; }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void SetOnEditorActionListener(IOnEditorActionListener l)
		{
			_onEditorAction = l;
		}

		/// <summary>
		/// Only the action id is kept in this stub, and the label is dropped, unlike Android, which
		/// stores both for the input method.
		/// </summary>
		public void SetImeActionLabel(Java.Lang.ICharSequence label, ImeAction actionId)
		{
			_imeAction = actionId;
		}

		// The keyboard's action key: the listener if one is set, else the EditorAction handlers.
		internal void PressActionKey()
		{
			if (_onEditorAction != null)
			{
				_onEditorAction.OnEditorAction(this, _imeAction, null);
			}
			else
			{
				EditorAction?.Invoke(this, new EditorActionEventArgs(_imeAction));
			}
		}

		public interface IOnEditorActionListener
		{
			bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
		}

		public class EditorActionEventArgs : EventArgs
		{
			internal EditorActionEventArgs(ImeAction actionId)
			{
				ActionId = actionId;
			}

			public ImeAction ActionId { get; }
		}
	}

	public class EditText : TextView
	{
	}

	public class AutoCompleteTextView : EditText
	{
		internal bool DropDownShown;

		public BaseAdapter Adapter { get; set; }

		/// <summary>
		/// Any value is kept as set in this stub, unlike Android, which raises a threshold of zero
		/// or less to 1.
		/// </summary>
		public int Threshold { get; set; }

		public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

		public void ShowDropDown()
		{
			DropDownShown = Adapter?.Count > 0;
		}

		// Picking an item puts its text in the field, then tells the ItemClick handlers.
		internal void Pick(int position)
		{
			DropDownShown = false;
			Text = Adapter.GetItem(position)?.ToString();
			ItemClick?.Invoke(this, new AdapterView.ItemClickEventArgs(position));
		}

		internal override void OnFocusChange(bool hasFocus)
		{
			DropDownShown &= hasFocus;
			base.OnFocusChange(hasFocus);
		}
	}

	public class Button : TextView
	{
	}

	public class CompoundButton : Button
	{
		bool _checked;

		public bool Checked
		{
			get => _checked;
			set
			{
				if (value == _checked)
				{
					return;
				}
				_checked = value;
				if (value && this is RadioButton && Parent is RadioGroup group)
				{
					foreach (var other in group.Children.OfType<RadioButton>().Where(r => r != this))
					{
						other.Checked = false;
					}
				}
				CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		// A tap toggles it, then clicks it.
		public override bool PerformClick()
		{
			Toggle();
			return base.PerformClick();
		}

		internal virtual void Toggle() => Checked = !Checked;

		public class CheckedChangeEventArgs : EventArgs
		{
			internal CheckedChangeEventArgs(bool isChecked)
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; }
		}
	}

	public class Switch : CompoundButton
	{
	}

	public class ToggleButton : CompoundButton
	{
	}

	public class RadioButton : CompoundButton
	{
		internal override void Toggle() => Checked = true;
	}

	public class RadioGroup : LinearLayout
	{
		public int CheckedRadioButtonId => Children.OfType<RadioButton>().FirstOrDefault(r => r.Checked)?.Id ?? -1;
	}

	public enum ToastLength
	{
		Short,
		Long
	}

	public class Toast : Java.Lang.Object
	{
		string _text;

		/// <summary>
		/// The duration is ignored in this stub, unlike Android, where it sets how long the toast
		/// stays on screen.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { _text = text };

		public void Show() => Phone.Toast(_text);
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		internal event Action Changed;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem(int position);

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged() => Changed?.Invoke();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }

		public override Java.Lang.Object GetItem(int position) => new Java.Lang.String(this[position]?.ToString());
	}

	public class ArrayAdapter<T> : BaseAdapter<T>
	{
		readonly Context _context;
		readonly T[] _objects;

		public ArrayAdapter(Context context, int textViewResourceId, T[] objects)
		{
			_context = context;
			_objects = objects;
		}

		public override int Count => _objects.Length;

		public override T this[int position] => _objects[position];

		public override long GetItemId(int position) => position;

		/// <summary>
		/// The resource id and convertView are ignored in this stub, which makes a new TextView for
		/// each call, unlike Android, which inflates the given layout and can reuse convertView.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent) => new TextView { Context = _context, Text = this[position]?.ToString() };

		/// <summary>
		/// The resource is ignored in this stub, unlike Android, which inflates it for the
		/// drop-down rows.
		/// </summary>
		public void SetDropDownViewResource(int resource)
		{
		}
	}

	public abstract class BaseExpandableListAdapter : Java.Lang.Object
	{
		public abstract int GroupCount { get; }

		public abstract bool HasStableIds { get; }

		public abstract Java.Lang.Object GetGroup(int groupPosition);

		public abstract long GetGroupId(int groupPosition);

		public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

		public abstract int GetChildrenCount(int groupPosition);

		public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

		public abstract long GetChildId(int groupPosition, int childPosition);

		public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

		public abstract bool IsChildSelectable(int groupPosition, int childPosition);
	}

	public abstract class AdapterView : ViewGroup
	{
		public event EventHandler<ItemClickEventArgs> ItemClick;

		internal void RaiseItemClick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(position));

		public class ItemClickEventArgs : EventArgs
		{
			internal ItemClickEventArgs(int position)
			{
				Position = position;
			}

			public int Position { get; }
		}
	}

	public enum ScrollState
	{
		Idle = 0
	}

	public abstract class AbsListView : AdapterView
	{
		public interface IOnScrollListener
		{
			void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);

			void OnScrollStateChanged(AbsListView view, ScrollState scrollState);
		}
	}

	// Shows a window of 8 rows from its first visible row, laid out on the UI thread after a change, as Android does.
	public class ListView : AbsListView
	{
		internal const int ShownRows = 8;
		BaseAdapter _adapter;
		IOnScrollListener _onScroll;
		bool _laidOut = true;
		internal int First;

		public BaseAdapter Adapter
		{
			get => _adapter;
			set
			{
				if (_adapter != null)
				{
					_adapter.Changed -= RequestLayout;
				}
				_adapter = value;
				if (value != null)
				{
					value.Changed += RequestLayout;
				}
				First = 0;
				RequestLayout();
			}
		}

		public void SetOnScrollListener(IOnScrollListener l)
		{
			_onScroll = l;
		}

		// Scrolls so that the row is the first shown, as far as the list goes.
		public void SetSelection(int position)
		{
			First = position;
			RequestLayout();
		}

		public void SetSelectionAfterHeaderView() => SetSelection(0);

		internal virtual int RowCount => _adapter?.Count ?? 0;

		internal void RequestLayout()
		{
			if (_laidOut)
			{
				_laidOut = false;
				Phone.Post(Layout);
			}
		}

		internal void Layout()
		{
			_laidOut = true;
			Children.Clear();
			Fill();
		}

		internal virtual void Fill()
		{
			int count = RowCount;
			First = Math.Max(0, Math.Min(First, count - ShownRows));
			for (int i = First; i < Math.Min(count, First + ShownRows); i++)
			{
				AddView(_adapter.GetView(i, null, this));
			}
			_onScroll?.OnScroll(this, First, Children.Count, count);
		}

		// Scrolls so that the row is in view, then clicks it.
		internal virtual void TapRow(int position)
		{
			if (position < First || position >= First + ShownRows)
			{
				First = position < First ? position : position - ShownRows + 1;
				Layout();
			}
			RaiseItemClick(position);
		}

		internal virtual string Row(int child) => First + child + ": " + Phone.Flat(Children[child]);
	}

	// Shows every group row and the children of the expanded groups.
	public class ExpandableListView : ListView
	{
		readonly HashSet<int> _expanded = new HashSet<int>();
		readonly List<(int Group, int Child)> _rows = new List<(int, int)>();
		BaseExpandableListAdapter _groups;

		public void SetAdapter(BaseExpandableListAdapter adapter)
		{
			_groups = adapter;
			RequestLayout();
		}

		public bool ExpandGroup(int groupPos)
		{
			RequestLayout();
			return _expanded.Add(groupPos);
		}

		internal override int RowCount => _rows.Count;

		internal override void Fill()
		{
			_rows.Clear();
			for (int g = 0; g < (_groups?.GroupCount ?? 0); g++)
			{
				bool expanded = _expanded.Contains(g);
				AddRow(g, -1, _groups.GetGroupView(g, expanded, null, this));
				for (int c = 0, n = expanded ? _groups.GetChildrenCount(g) : 0; c < n; c++)
				{
					AddRow(g, c, _groups.GetChildView(g, c, c == n - 1, null, this));
				}
			}
		}

		void AddRow(int group, int child, View view)
		{
			_rows.Add((group, child));
			AddView(view);
		}

		// A group row opens or closes; a child row's switch is tapped.
		internal override void TapRow(int position)
		{
			var (group, child) = _rows[position];
			if (child >= 0)
			{
				Phone.All(Children[position]).OfType<CompoundButton>().FirstOrDefault()?.PerformClick();
				return;
			}
			if (!_expanded.Remove(group))
			{
				_expanded.Add(group);
			}
			Layout();
		}

		internal override string Row(int child) => child + ": " + (_rows[child].Child >= 0 ? "    " : _expanded.Contains(_rows[child].Group) ? "- " : "+ ") + Phone.Flat(Children[child]);
	}

	public class Spinner : AdapterView
	{
		BaseAdapter _adapter;

		public BaseAdapter Adapter
		{
			get => _adapter;
			set
			{
				_adapter = value;
				SelectedItemPosition = 0;
			}
		}

		public int SelectedItemPosition { get; private set; }

		public Java.Lang.Object SelectedItem => _adapter?.Count > SelectedItemPosition ? _adapter.GetItem(SelectedItemPosition) : null;

		/// <summary>
		/// No selection event is raised in this stub, unlike Android, which tells the item-selected
		/// listener when the selection changes.
		/// </summary>
		public void SetSelection(int position)
		{
			SelectedItemPosition = position;
		}
	}
}
