/*
 * Builds requests for a remote jobs API and turns each JSON reply into a model type. Public calls
 * either put query parameters into a URL through BuildRequestString and send a GET, or pass an
 * object to a POST that sends it as UTF-8 JSON. The base address comes from the JOBS_API_URL
 * environment variable, with a fixed fallback. Each path segment ends in a slash so it can be
 * appended to the base directly. Feed, NewUserProfile and RequestQuestions read the shared
 * Register singleton, so it must be filled in before they are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Jobs.Models;
using Newtonsoft.Json;
using Jobs.Common.QuestionJson;


namespace Jobs.Common
{
	static class EndPoints
	{
		/// <summary>
		/// Read once, when the class is first used; changing the environment variable afterwards
		/// has no effect.
		/// </summary>
		static string _baseUrl = Environment.GetEnvironmentVariable ("JOBS_API_URL") ?? "https://service.example/api-v2/";
		static string _register = "register/";
		static string _feed = "feed/";
		static string _recover = "recover/";
		static string _twoFactor = "twofactor/";
		static string _questions = "questions/";
		/// <summary>
		/// Keys are appended as they are and only values are URL-encoded, so keys must already be
		/// URL-safe; for example "feed/" with {q: "c#"} gives "feed/?q=c%23".
		/// </summary>
		static string BuildRequestString (string url, Dictionary<string,string> parameters)
		{
			var builder = new StringBuilder ();
			builder.Append (url);
			// An empty dictionary returns the bare url with no "?".
			if (parameters.Count != 0)
				builder.Append ("?");
			
			// Puts "&" before every pair except the first, so there is no leading or trailing
			// separator.
			var firstPair = true;
			foreach (var pair in parameters) {
				if (!firstPair)
					builder.Append ("&");
				
				else
					firstPair = false;
				
				builder.Append (pair.Key);
				builder.Append ("=");
				builder.Append (HttpUtility.UrlEncode (pair.Value));
			}
			
			return builder.ToString ();
		}
		public static async Task<Feed> Feed (int? start = null, string criteria = null, string location = null)
		{
			var data = new Dictionary<string,string> ();

			// q is always sent, as an empty value when no criteria is given, while l and start are
			// added only when supplied.
			data ["q"] = criteria ?? "";
			
			if (location != null)
				data ["l"] = location;
			
			if (start != null)
				data ["start"] = start.ToString ();
			
			data ["co"] = "us";
			data ["format"] = "json";

			// Takes the registration id from the shared Register instead of from a parameter.
			data ["registrationId"] = Singleton<Register>.Instance.RegistrationId;
			string url = BuildRequestString (_baseUrl + _feed, data);  
			return await Helper<Feed>.GenericGet (url);
		}
		
		// returns account info
		public static async Task<RegistrationResponse> Register (Dictionary<string, object> data)
		{
			// Dictionary keys become the JSON property names in the body.
			return await Helper<RegistrationResponse>.GenericPost (_baseUrl + _register, data);
		}
		
		// returns the registration as the service keeps it; the register's tokens and alert settings go with the profile
		public static async Task<RegistrationResponse> NewUserProfile (string registrationId, string lastName, string firstName,
			string zip, string title, byte[] image, string cellState, string mobileCarrier, string deviceId, string cellPhone,
			string verifyCode, bool notifyByEmail, int maxJobChange, int maxAlertDays, string email)
		{
			// The tokens and the three alert flags come from the shared Register, not from the
			// parameters.
			var register = Singleton<Register>.Instance;
			var data = new Dictionary<string, object> ();
			data ["RegistrationId"] = registrationId;
			data ["LastName"] = lastName;
			data ["FirstName"] = firstName;
			data ["Zip"] = zip;
			data ["Title"] = title;
			// Newtonsoft writes a byte array as a base64 string.
			data ["Image"] = image;
			data ["CellState"] = cellState;
			data ["MobileCarrier"] = mobileCarrier;
			data ["DeviceId"] = deviceId;
			data ["CellPhone"] = cellPhone;
			data ["VerifyCode"] = verifyCode;
			data ["NotifyByEmail"] = notifyByEmail;
			data ["MaxJobChange"] = maxJobChange;
			data ["MaxAlertDays"] = maxAlertDays;
			data ["Email"] = email;
			data ["Tokens"] = register.Tokens;
			data ["AlertPush"] = register.LocalSave.AlertPush;
			data ["AlertText"] = register.LocalSave.AlertText;
			data ["AlertEmail"] = register.LocalSave.AlertEmail;
			return await Register (data);
		}

		// returns (code, result)
		public static async Task<Tuple<int, RecoverResponse>> Recover (string email, string code = null)
		{
			// Passing false keeps null properties, so a missing code is still sent as "Code":
			// null. The tuple pairs the HTTP status code with the deserialized body.
			return await EndPoints.Helper<RecoverResponse>.GenericPostWithCode(_baseUrl + _recover, new RecoverData {Email = email, Code = code}, false);
		}
		
		// returns success/failure
		public static async Task<bool> RequestRecoveryCode (string phone, string code, string authenticationType, string email = null)
		{
			var data = new Dictionary<string, string> ();
			data ["number"] = phone;
			data ["code"] = code;
			data ["authenticationType"] = authenticationType;
			
			// The email parameter is included only when an email is supplied.
			if (email != null)
				data ["email"] = email;
			
			string url = BuildRequestString (_baseUrl + _twoFactor, data); 
			return await EndPoints.Helper<bool>.GenericGet (url);
		}

		public static async Task<QuestionResult> RequestQuestions(string registrationId)
		{
			var data = new Dictionary<string, string> ();
			data["id"] = registrationId;
			data["p"] = "a";
			// The app version is read from the shared register's tokens under the key
			// "appVersion".
			data["v"] = Singleton<Register>.Instance.Tokens["appVersion"];

			string url = BuildRequestString(_baseUrl + _questions, data);
			return await EndPoints.Helper<QuestionResult>.GenericGet(url);
		}

		public static async Task<bool> SaveQuestion(string registrationId, string question, string answer, string category, string categoryId)
		{
			// The anonymous object's lowercase property names become the JSON keys, and the reply
			// is read as a bool.
			return await EndPoints.Helper<bool>.GenericPost(_baseUrl + _questions, new { question = question, answer= answer, registrationId = registrationId, category = category, categoryId = categoryId });

		}

		/// <summary>
		/// Each call creates and disposes its own HttpClient. The body is deserialized whatever the
		/// status code; only GenericPostWithCode returns the code to the caller.
		/// </summary>
		static class Helper<T>
		{
			
			public static async Task<T> GenericGet (string url)
			{
				using (var client = new HttpClient ()) {
					var req = new HttpRequestMessage (HttpMethod.Get, url);
					var response = await client.SendAsync (req);
					return JsonConvert.DeserializeObject<T> (await response.Content.ReadAsStringAsync ());
				}
			}
			
			public static async Task<T> GenericPost<In> (string url, In inData) where In : class
			{
				using (var client = new HttpClient ()) {
					var req = new HttpRequestMessage (HttpMethod.Post, url);
					req.Content = new StringContent (JsonConvert.SerializeObject (inData), System.Text.Encoding.UTF8, "application/json");
						
					var response = await client.SendAsync (req);
					return JsonConvert.DeserializeObject<T> (await response.Content.ReadAsStringAsync ());
				}
			}
			
			public static async Task<Tuple<int,T>> GenericPostWithCode<In> (string url, In inData, bool ignoreNull = true) where In : class
			{
				using (var client = new HttpClient ()) {
					var req = new HttpRequestMessage (HttpMethod.Post, url);
					var settings = new JsonSerializerSettings ();
					
					// By default, properties that are null are left out of the JSON.
					if (ignoreNull)
						settings.NullValueHandling = NullValueHandling.Ignore;

					
					req.Content = new StringContent (JsonConvert.SerializeObject (inData, settings), System.Text.Encoding.UTF8, "application/json");
						
					var response = await client.SendAsync (req);
					// The status enum is cast to its number, for example 200 for OK.
					return new Tuple<int, T> ((int)response.StatusCode, JsonConvert.DeserializeObject<T> (await response.Content.ReadAsStringAsync ()));
				}
			}
		}
		
		/// <summary>
		/// Serialized with the property names Email and Code as the JSON keys.
		/// </summary>
		private class RecoverData
		{
			public string Email { get; set; }

			public string Code { get; set; }
		}
	}
}
