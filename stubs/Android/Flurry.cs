// Stand-in for the Flurry analytics library (its agent and its Resource ids), written for this project's headless phone.
using Android.Content;

namespace Flurry.Android
{
	// Records the sessions; made through the project's Singleton<T>.
	public class FlurryAgent
	{
		int _openSessions;
		string _apiKey;

		FlurryAgent()
		{
		}

		public void OnStartSession(Context context, string apiKey)
		{
			_apiKey = apiKey;
			_openSessions++;
		}

		public void OnEndSession(Context context)
		{
			_openSessions--;
		}
	}

	public class Resource
	{
		public class Id
		{
			public static int editText1;
			public static int label;
			public static int radioButton1;
			public static int radioButton2;
			public static int radioGroup1;
			public static int spinner1;
		}

		public class Layout
		{
			public static int PopupQuestionDropdown;
			public static int PopupQuestionRadio;
			public static int PopupQuestionText;
		}

		public class String
		{
			public static int library_name;
		}
	}
}
