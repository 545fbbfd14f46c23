using System.Text.RegularExpressions;

namespace Jobs.Common
{
	/// <summary>
	/// The rules of the profile's fields; the jobs are searched in the US (co=us), so zip codes and phone numbers are US ones.
	/// </summary>
	public static class Validation
	{
		// a letter, then letters, spaces, apostrophes, periods and hyphens
		const string NamePattern = @"^\p{L}[\p{L} '.-]*$";

		/// <summary>
		/// Null never matches, so each Validate method returns false for null instead of throwing.
		/// </summary>
		static bool Matches (string text, string pattern)
		{
			return text != null && Regex.IsMatch (text, pattern);
		}

		public static bool ValidateFirstName (string text)
		{
			return Matches (text, NamePattern);
		}

		public static bool ValidateLastName (string text)
		{
			return Matches (text, NamePattern);
		}

		public static bool ValidateEmail (string text)
		{
			return Matches (text, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
		}

		/// <summary>
		/// Exactly ten digits with optional parentheses and separators, no country code. "(555)
		/// 123-4567", "555.123.4567" and "5551234567" pass.
		/// </summary>
		public static bool ValidateCellPhone (string text)
		{
			return Matches (text, @"^\(?\d{3}\)?[-. ]?\d{3}[-. ]?\d{4}$");
		}

		/// <summary>
		/// Five digits only, so ZIP+4 such as "12345-6789" fails.
		/// </summary>
		public static bool ValidateZipCode (string text)
		{
			return Matches (text, @"^\d{5}$");
		}
	}
}
