/*
 * Holds on/off notification preferences for each channel, plus plain response data for
 * registration and account recovery. The Clone methods copy preference objects so a caller can
 * change the copy without altering the source.
 */
namespace Jobs.Models
{
	public class NotificationSettings
	{
		public bool NewListings { get; set; }
		public bool RelatedOffers { get; set; }

		/// <summary>
		/// Both flags are value types, so the returned copy shares no state with this instance.
		/// </summary>
		public NotificationSettings Clone()
		{
			var alertSettings = new NotificationSettings();
			alertSettings.NewListings = this.NewListings;
			alertSettings.RelatedOffers = this.RelatedOffers;
			return alertSettings;
		}
	}

	public class AlertSettingsDepricated
	{
        public NotificationSettings PushNotifications { get; set; }
		public NotificationSettings TextMessages { get; set; }
		public NotificationSettings Emails { get; set; }

		/// <summary>
		/// Deep copy: each channel is cloned separately, and a null channel stays null in the copy
		/// instead of causing an exception.
		/// </summary>
		public AlertSettingsDepricated Clone()
		{
			var alertSettings = new AlertSettingsDepricated();
		    alertSettings.PushNotifications = PushNotifications != null ? PushNotifications.Clone() : null;
			alertSettings.TextMessages = TextMessages != null ? TextMessages.Clone() : null;
			alertSettings.Emails = Emails != null ? Emails.Clone() : null;
			return alertSettings;
		}
	}

	public class RegistrationResponse
	{
		public string Result { get; set; }
		public string RegistrationId { get; set; }
		public string Zip { get; set; }
		public string MobileCarrier { get; set; }
		public string Email { get; set; }
	}

	public class RecoverResponse
	{
		public string RegistrationId { get; set; }
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Email { get; set; }
		public string Zip { get; set; }
	}
}
