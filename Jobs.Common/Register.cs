using System.Threading.Tasks;
using Jobs.Common.Models;
using Jobs.Models;
using Nito.AsyncEx;

namespace Jobs.Common
{
	/// <summary>
	/// Register is our object that governs the local and remote identies of the client app (ie Jobs in this
	/// case).  It makes sure that the local and global ID's are synchronized and sequenced properly.
	/// Register allows querying for the current identity.  Since this state may not be immediately
	/// available (because we don't know it locally, or remotely), the immediate query functions may return
	/// null.  To get the current state and conclusive end points, use AsyncGet(...).
	/// </summary>
	public class Register : Singleton<Register>
	{
		private LocalSave _localSave;
		private Task _currentTask;
		private readonly AsyncLock _lock = new AsyncLock ();
		private const int SyncAttempts = 3;

		// used for recovering account status
		private string _recoveryCode = GetRecoveryCode ();

		protected Register ()
		{
			_localSave = null;
			HaveProfile = false;
			try {
				using (var file = System.IO.File.OpenText (FileName)) {
					_localSave = LocalSave.LoadProfile (file);
					HaveProfile = true;
				}
			} catch (System.Exception) {
			}
			// handle any data upgrades
			if (!HaveProfile) {
				_localSave = new LocalSave ();
			} else if (_localSave.HandleUpgrade ()) {
				// The upgraded shape is written at once, so the old settings are not moved again
				// on the next start.
				using (var file = System.IO.File.CreateText (FileName)) {
					_localSave.SaveProfile (file);
				}
			}
		}

		public bool HaveProfile { get; private set; }

		public LocalSave LocalSave { get { return _localSave; } }

		public ProfileSave Profile { get { return _localSave.Profile; } }

		public string RegistrationId { get { return _localSave.RegistrationId; } }

		public Tokens Tokens { get { return _localSave.Tokens; } }

		public LocalMRU LocalMRU { get { return _localSave == null ? null : _localSave.LocalMRU; } }

		private string FileName {
			get {
				var filePath = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments);
				var localSavePath = System.IO.Path.Combine (filePath, "localsave.json");
				return localSavePath;
			}
		}

		public static string GetRecoveryCode ()
		{
			var bytes = new byte[4];
			using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider ()) {
				rng.GetBytes (bytes);
			}
			uint value = System.BitConverter.ToUInt32 (bytes, 0);
			// Gives five digits, from 10000 to 99999. Example: a value of 4294967295 leaves 77295,
			// which gives "87295".
			string token = (10000 + (int)(value % 90000)).ToString ();
		
			return token;
		}

		public bool ValidateCode (string text)
		{
			return text == _recoveryCode;
		}

		public enum RecoverCodes
		{
			Failed,
			Unauthroized,
			Success,
		};

		public async void SendRecoveryCode(string cellPhone, string authenticationType, System.Action<bool> callback, string email = null)
		{
			bool ret;
			// Any exception counts as failure, and the callback runs either way.
			try {
				ret = await EndPoints.RequestRecoveryCode (cellPhone, _recoveryCode, authenticationType, email);
			} catch (System.Exception) {
				ret = false;
			}
			callback(ret);
		}

		public async void Recover (string email, string code, System.Action<RecoverCodes> callback)
		{
			System.Tuple<int, RecoverResponse> ret;
			try {
				ret = await EndPoints.Recover(email, code);
			} catch (System.Exception) {
				// A thrown request becomes status 0, which the checks below report as Failed.
				ret = System.Tuple.Create<int, RecoverResponse> (0, null);
			}
			if (ret.Item1 == 401) {
				if (callback != null)
					callback (RecoverCodes.Unauthroized);
				return;
			}
			// Any status outside 200 to 299, or a missing body, is reported as Failed.
			if (ret.Item1 / 100 != 2 || ret.Item2 == null) {
				if (callback != null)
					callback (RecoverCodes.Failed);
				return;
			}
			// A success replaces the whole save: tokens, search history and alert settings go back
			// to their defaults, and only the recovered fields are set.
			_localSave = new LocalSave ();
			_localSave.RegistrationId = ret.Item2.RegistrationId;
			_localSave.Profile.FirstName = ret.Item2.FirstName;
			_localSave.Profile.LastName = ret.Item2.LastName;
			_localSave.Profile.Email = ret.Item2.Email;
			_localSave.Profile.ZipCode = ret.Item2.Zip;
			SaveProfile ();
			if (callback != null)
				callback (RecoverCodes.Success);
		}

		/// <summary>
		/// Returns before the write finishes. The lock orders the write after any running AsyncGet
		/// or UpdateProfile.
		/// </summary>
		public async void SaveProfile ()
		{
			// only one running save at one time
			using (await _lock.LockAsync ()) {
				WriteProfile ();
				HaveProfile = true;
			}
		}

		private void WriteProfile ()
		{
			using (var file = System.IO.File.CreateText (FileName)) {
				_localSave.SaveProfile (file);
			}
		}

		/// <summary>
		/// Entry point to get the register in a conclusive state.  This is necessary since we need a registration from
		/// the cloud even if we don't have a local profile.  Once we have the registration (and tokens), the task
		/// will return.  The task will also run the assigned action (if given) with the remote registration as an
		/// argument.
		/// </summary>
		/// <param name="save">Assigned action to run with remote registration on complete.</param>
		public async Task AsyncGet(System.Action<LocalSave> save)
		{
			// only one running save at one time
			using (await _lock.LockAsync ()) {
				if (save != null)
					save (_localSave);
			}
		}

		/// <summary>
		/// Updates the profile.  This is the entry point to update the profile via a callback.  Will conclusively put
		/// the register in a valid state.
		/// </summary>
		/// <param name="updateWith">Update with.</param>
		public async Task UpdateProfile (System.Action<LocalSave> updateWith = null, System.Action<bool> onComplete = null)
		{
			RegistrationResponse ret = null;
			// only one running save at one time
			using (await _lock.LockAsync ()) {
				if (updateWith != null)
					updateWith (_localSave);
				// try to synchronize with the remote client, a few times at most
				for (int attempt = 0; ret == null && attempt < SyncAttempts; attempt++) {
					try {
						// An empty image is sent as null.
						ret = await EndPoints.NewUserProfile(_localSave.RegistrationId, _localSave.Profile.LastName, 
                      _localSave.Profile.FirstName, _localSave.Profile.ZipCode, _localSave.Profile.Title,
                      _localSave.Profile.Image.Length == 0 ? null : _localSave.Profile.Image, _localSave.Profile.CellState, _localSave.Profile.MobileCarrier,
	                  CommonApp.Settings.DeviceId, _localSave.Profile.CellPhone, _localSave.Profile.VerifyCode, _localSave.Profile.NotifyByEmail,
                      _localSave.Profile.MaxJobChange, _localSave.Profile.MaxAlertDays, _localSave.Profile.Email);
					} catch (System.Exception) {
					}
				}
			    if (ret != null) {
    				// With no earlier download, or the same id, the response is taken. Otherwise
    				// the response is not used, and the id, zip, carrier and email come back from
    				// the last downloaded registration.
    				if (_localSave.LastDownloadedRegistration == null || _localSave.RegistrationId == _localSave.LastDownloadedRegistration.RegistrationId) {
    					// if this happens there couldn't have been another save while we were w8ing
    					_localSave.MergeSave (ret);
    				} else {
    					// if this happens there was another save while we we w8ing
    					// resynchronize with the downloaded copy
    					_localSave.RegistrationId = _localSave.LastDownloadedRegistration.RegistrationId;
                        // merge the stuff that may have been updated while we were waiting for the response
                        _localSave.Profile.ZipCode = _localSave.LastDownloadedRegistration.Zip;
                        _localSave.Profile.MobileCarrier = _localSave.LastDownloadedRegistration.MobileCarrier;
                        _localSave.Profile.Email = _localSave.LastDownloadedRegistration.Email;
    					_localSave.MergeSave (_localSave.LastDownloadedRegistration);
    				}
					// HaveProfile is set only when the service answered.
					HaveProfile = true;
                }
				// the changes are kept here even when the service can't be reached
				WriteProfile ();
			}
		    // Runs after the lock is released, and reports true only when the service answered.
		    if (onComplete != null)
				onComplete (ret != null);
		}
	}
}
