// Stand-in for the Android framework's Java types (Java.Lang, Java.Util), written for this project's headless phone.
using StandIn;

namespace Java.Lang
{
	public class Object
	{
	}

	public interface ICharSequence
	{
	}

	public class String : Object, ICharSequence
	{
		readonly string _value;

		public String() : this("")
		{
		}

		public String(string value)
		{
			_value = value ?? "";
		}

		public override string ToString() => _value;
	}
}

namespace Java.Util
{
	public enum CalendarField
	{
		Second = 13
	}

	public class TimeZone : Java.Lang.Object
	{
		public static TimeZone Default => new TimeZone();
	}

	// The phone's clock: the machine's, moved on by Phone.Later.
	public class Calendar : Java.Lang.Object
	{
		public long TimeInMillis { get; set; }

		public static Calendar GetInstance(TimeZone zone) => new Calendar { TimeInMillis = Phone.Now };

		public void Add(CalendarField field, int value)
		{
			if (field == CalendarField.Second)
			{
				TimeInMillis += value * 1000L;
			}
		}
	}
}

namespace Java.Util.Concurrent
{
	// Only named by a using of the app's: a namespace needs a type to exist.
	static class Anchor
	{
	}
}
