#pragma warning disable 1591

namespace Jobs.Common
{
	// Explicit interface to a generated code.
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public Resource()
		{
		}

		public class Attribute
		{

			static Attribute()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}

		public class Id
		{
			// aapt resource value: 0x7f040005
			public static int editText1;
			
			// aapt resource value: 0x7f040000
			public static int label;
			
			// aapt resource value: 0x7f040003
			public static int radioButton1;
			
			// aapt resource value: 0x7f040004
			public static int radioButton2;
			
			// aapt resource value: 0x7f040002
			public static int radioGroup1;
			
			// aapt resource value: 0x7f040001
			public static int spinner1;
			
			static Id()
			{
				editText1 = 2130968581;
				label = 2130968576;
				radioButton1 = 2130968579;
				radioButton2 = 2130968580;
				radioGroup1 = 2130968578;
				spinner1 = 2130968577;
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}

		public class Layout
		{
			// aapt resource value: 0x7f020000
			public static int PopupQuestionDropdown;
			
			// aapt resource value: 0x7f020001
			public static int PopupQuestionRadio;
			
			// aapt resource value: 0x7f020002
			public static int PopupQuestionText;
			
			static Layout()
			{
				PopupQuestionDropdown = 2130837504;
				PopupQuestionRadio = 2130837505;
				PopupQuestionText = 2130837506;
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}

		public class String
		{
			// aapt resource value: 0x7f030000
			public static int library_name;
			
			static String()
			{
				library_name = 2130903040;
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}

}
#pragma warning restore 1591
