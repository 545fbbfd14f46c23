using System.Collections.Generic;
using System.IO;
using Jobs.Models;
using Newtonsoft.Json;

namespace Jobs.Common.Models
{
	/// <summary>
	/// What the app keeps on the phone: its registration with the service, the user's profile, the device tokens,
	/// the search history and the alert settings.
	/// </summary>
	public class LocalSave
	{
		public LocalSave ()
		{
			Profile = new ProfileSave ();
			Tokens = new Tokens ();
			LocalMRU = new LocalMRU ();
			// A fresh save has every alert kind turned on.
			AlertPush = new NotificationSettings { NewListings = true, RelatedOffers = true };
			AlertText = new NotificationSettings { NewListings = true, RelatedOffers = true };
			AlertEmail = new NotificationSettings { NewListings = true, RelatedOffers = true };
		}

		public string RegistrationId { get; set; }
		public ProfileSave Profile { get; set; }
		public Tokens Tokens { get; set; }
		public LocalMRU LocalMRU { get; set; }
		public RegistrationResponse LastDownloadedRegistration { get; set; }
		public NotificationSettings AlertPush { get; set; }
		public NotificationSettings AlertText { get; set; }
		public NotificationSettings AlertEmail { get; set; }

		// the alert settings as earlier versions kept them; HandleUpgrade moves them
		public AlertSettingsDepricated AlertSettings { get; set; }

		public static LocalSave LoadProfile (StreamReader reader)
		{
			return JsonConvert.DeserializeObject<LocalSave> (reader.ReadToEnd ());
		}

		public void SaveProfile (StreamWriter writer)
		{
			// Nulls are left out, so an AlertSettings cleared by HandleUpgrade is not written
			// back.
			writer.Write (JsonConvert.SerializeObject (this, Formatting.Indented,
				new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
		}

		/// <summary>
		/// Moves what an earlier version saved into the present shape; says whether anything was moved.
		/// </summary>
		public bool HandleUpgrade ()
		{
			if (AlertSettings == null)
				return false;
			// Each kind missing from the old settings keeps its default. The clones keep the new
			// settings apart from the old objects.
			if (AlertSettings.PushNotifications != null)
				AlertPush = AlertSettings.PushNotifications.Clone ();
			if (AlertSettings.TextMessages != null)
				AlertText = AlertSettings.TextMessages.Clone ();
			if (AlertSettings.Emails != null)
				AlertEmail = AlertSettings.Emails.Clone ();
			// Cleared so the move happens only once. Returning true tells the caller to write the
			// save again.
			AlertSettings = null;
			return true;
		}

		// takes the registration that the service answered
		public void MergeSave (RegistrationResponse registration)
		{
			// The service's RegistrationId replaces the local one. The whole answer is kept as
			// LastDownloadedRegistration for later merges.
			RegistrationId = registration.RegistrationId;
			LastDownloadedRegistration = registration;
		}
	}

	public class ProfileSave
	{
		public ProfileSave ()
		{
			// Empty rather than null; Register sends an empty image as null.
			Image = new byte[0];
		}

		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Email { get; set; }
		public string CellPhone { get; set; }
		public string ZipCode { get; set; }
		public bool Validated { get; set; }
		public string Title { get; set; }
		public byte[] Image { get; set; }
		public string CellState { get; set; }
		public string MobileCarrier { get; set; }
		public string VerifyCode { get; set; }
		public bool NotifyByEmail { get; set; }
		public int MaxJobChange { get; set; }
		public int MaxAlertDays { get; set; }
	}

	// the device's identities by name (appVersion, AdvertisingId, AndroidId, MacAddress, IMEI, androidGCMAddress);
	// a name that was never collected throws KeyNotFoundException
	public class Tokens : Dictionary<string, string>
	{
	}
}
