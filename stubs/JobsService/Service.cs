// Stands in for the Jobs Now Hiring web service: serves what Jobs.Common's EndPoints sends and reads,
// from its own made-up data (Data/jobs.txt, Data/questions.json), keeping registrations in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace JobsService
{
	public class Service
	{
		const int PageSize = 10;

		static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		class Job
		{
			public string Id { get; set; }
			public DateTime Posted { get; set; }
			public string Zip { get; set; }
			public string City { get; set; }
			public string State { get; set; }
			public string Title { get; set; }
			public string Company { get; set; }
			public string Snippet { get; set; }
			public string SearchText { get; set; }
		}

		class Registration
		{
			public JsonObject Data { get; } = new JsonObject();
			public Dictionary<string, JsonObject> Answers { get; } = new Dictionary<string, JsonObject>();
			public string RecoveryCode { get; set; }
			public long Stamp { get; set; }
		}

		readonly object _lock = new object();
		readonly List<string> _messages = new List<string>();
		readonly Dictionary<string, Registration> _registrations = new Dictionary<string, Registration>();
		readonly List<Job> _jobs = LoadJobs();
		readonly string _questions = LoadQuestions();
		WebApplication _app;
		long _stamp;

		Service()
		{
		}

		public string BaseUrl { get; private set; }

		public IReadOnlyList<string> Messages
		{
			get
			{
				lock (_lock)
				{
					return _messages.ToArray();
				}
			}
		}

		public static Service Start(int port)
		{
			var service = new Service();
			var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions { ApplicationName = typeof(Service).Assembly.GetName().Name });
			builder.WebHost.UseKestrelCore().ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port));
			builder.Services.AddRoutingCore();
			var app = builder.Build();
			app.UseRouting();
			app.MapPost("/register", service.Register);
			app.MapGet("/feed", service.Feed);
			app.MapPost("/recover", service.Recover);
			app.MapGet("/twofactor", service.TwoFactor);
			app.MapGet("/questions", service.GetQuestions);
			app.MapPost("/questions", service.SaveQuestion);
			app.StartAsync().GetAwaiter().GetResult();
			string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
			service._app = app;
			service.BaseUrl = address.TrimEnd('/') + "/";
			return service;
		}

		public void Stop()
		{
			_app.StopAsync().GetAwaiter().GetResult();
			_app.DisposeAsync().AsTask().GetAwaiter().GetResult();
		}

		internal void WaitForShutdown()
		{
			_app.WaitForShutdown();
		}

		async Task Register(HttpContext context)
		{
			JsonObject body = await ReadObject(context.Request);
			if (body == null)
			{
				context.Response.StatusCode = 400;
				return;
			}
			object reply;
			lock (_lock)
			{
				string id = Text(body, "RegistrationId");
				Registration registration;
				if (string.IsNullOrEmpty(id) || !_registrations.TryGetValue(id, out registration))
				{
					id = Guid.NewGuid().ToString();
					registration = new Registration();
					_registrations[id] = registration;
				}
				foreach (var pair in body.ToList())
				{
					registration.Data[pair.Key] = pair.Value?.DeepClone();
				}
				registration.Data["RegistrationId"] = id;
				registration.Stamp = ++_stamp;
				JsonObject data = registration.Data;
				reply = new
				{
					Result = "OK",
					RegistrationId = id,
					FirstName = Text(data, "FirstName"),
					LastName = Text(data, "LastName"),
					Email = Text(data, "Email"),
					Zip = Text(data, "Zip"),
					CellPhone = Text(data, "CellPhone"),
					MobileCarrier = Text(data, "MobileCarrier"),
				};
			}
			await Reply(context, 200, reply);
		}

		async Task Feed(HttpContext context)
		{
			IQueryCollection query = context.Request.Query;
			string startText = query["start"].ToString().Trim();
			int start = 0;
			if (startText.Length > 0 && !int.TryParse(startText, NumberStyles.None, CultureInfo.InvariantCulture, out start))
			{
				context.Response.StatusCode = 400;
				return;
			}
			string[] words = query["q"].ToString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			string location = query["l"].ToString().Trim();
			bool byZip = location.Length > 0 && location.All(char.IsDigit);
			List<Job> matches = _jobs
				.Where(j => words.All(w => j.SearchText.Contains(w, StringComparison.OrdinalIgnoreCase)))
				.Where(j => location.Length == 0 || (byZip ? j.Zip == location : string.Equals(j.City, location, StringComparison.OrdinalIgnoreCase)))
				.ToList();
			DateTime today = DateTime.UtcNow.Date;
			var results = matches.Skip(start).Take(PageSize).Select(j => new
			{
				url = "http://jobs.example/view/" + j.Id,
				jobtitle = j.Title,
				company = j.Company,
				formattedLocation = j.City + ", " + j.State,
				snippet = j.Snippet,
				formattedRelativeTime = RelativeTime((today - j.Posted).Days),
			});
			await Reply(context, 200, new { totalResults = matches.Count, start = start, results = results.ToList() });
		}

		async Task TwoFactor(HttpContext context)
		{
			IQueryCollection query = context.Request.Query;
			string type = query["authenticationType"].ToString().Trim().ToLowerInvariant();
			string code = query["code"].ToString().Trim();
			string to = (type == "text" || type == "call") ? query["number"].ToString().Trim()
				: type == "email" ? query["email"].ToString().Trim() : "";
			bool sent = to.Length > 0 && Regex.IsMatch(code, "^[0-9]{5}$");
			if (sent)
			{
				Deliver(type + " to " + to + ": Your Jobs Now Hiring code is " + code);
			}
			await Reply(context, 200, sent);
		}

		async Task Recover(HttpContext context)
		{
			JsonObject body = await ReadObject(context.Request);
			if (body == null)
			{
				context.Response.StatusCode = 400;
				return;
			}
			string email = (Text(body, "Email") ?? "").Trim();
			string code = (Text(body, "Code") ?? "").Trim();
			object reply = null;
			lock (_lock)
			{
				Registration registration = _registrations.Values
					.Where(r => email.Length > 0 && string.Equals(Text(r.Data, "Email")?.Trim(), email, StringComparison.OrdinalIgnoreCase))
					.OrderByDescending(r => r.Stamp)
					.FirstOrDefault();
				if (registration != null)
				{
					JsonObject data = registration.Data;
					if (code.Length == 0)
					{
						registration.RecoveryCode = RandomNumberGenerator.GetInt32(10000, 100000).ToString(CultureInfo.InvariantCulture);
						Deliver("email to " + Text(data, "Email").Trim() + ": Your Jobs Now Hiring recovery code is " + registration.RecoveryCode);
						reply = new { Email = Text(data, "Email") };
					}
					else if (code == registration.RecoveryCode)
					{
						registration.RecoveryCode = null;
						reply = new
						{
							RegistrationId = Text(data, "RegistrationId"),
							FirstName = Text(data, "FirstName"),
							LastName = Text(data, "LastName"),
							Email = Text(data, "Email"),
							Zip = Text(data, "Zip"),
						};
					}
				}
			}
			if (reply == null)
			{
				context.Response.StatusCode = 401;
				return;
			}
			await Reply(context, 200, reply);
		}

		async Task GetQuestions(HttpContext context)
		{
			context.Response.ContentType = "application/json; charset=utf-8";
			await context.Response.WriteAsync(_questions);
		}

		async Task SaveQuestion(HttpContext context)
		{
			JsonObject body = await ReadObject(context.Request);
			string question = body == null ? null : Text(body, "question");
			if (string.IsNullOrEmpty(question))
			{
				await Reply(context, 400, false);
				return;
			}
			bool kept = false;
			lock (_lock)
			{
				Registration registration;
				string id = Text(body, "registrationId");
				if (id != null && _registrations.TryGetValue(id, out registration))
				{
					var answer = new JsonObject();
					foreach (string name in new[] { "question", "answer", "category", "categoryId" })
					{
						answer[name] = Text(body, name);
					}
					registration.Answers[Text(body, "category") + "." + question] = answer;
					kept = true;
				}
			}
			await Reply(context, 200, kept);
		}

		void Deliver(string message)
		{
			lock (_lock)
			{
				_messages.Add(message);
				Console.WriteLine(message);
			}
		}

		static string RelativeTime(int days)
		{
			if (days <= 0)
			{
				return "today";
			}
			if (days == 1)
			{
				return "1 day ago";
			}
			return days < 30 ? days + " days ago" : "30+ days ago";
		}

		static async Task Reply(HttpContext context, int status, object value)
		{
			context.Response.StatusCode = status;
			context.Response.ContentType = "application/json; charset=utf-8";
			await context.Response.WriteAsync(JsonSerializer.Serialize(value, JsonOptions));
		}

		// a body that is not sent as JSON is refused, as a JSON service does
		static async Task<JsonObject> ReadObject(HttpRequest request)
		{
			if (!request.HasJsonContentType())
			{
				return null;
			}
			using (var reader = new StreamReader(request.Body, Encoding.UTF8))
			{
				string text = await reader.ReadToEndAsync();
				try
				{
					return JsonNode.Parse(text) as JsonObject;
				}
				catch (JsonException)
				{
					return null;
				}
			}
		}

		static string Text(JsonObject data, string name)
		{
			JsonNode node;
			string text;
			if (data.TryGetPropertyValue(name, out node) && node is JsonValue value && value.TryGetValue(out text))
			{
				return text;
			}
			return null;
		}

		static string ReadResource(string name)
		{
			using (Stream stream = typeof(Service).Assembly.GetManifestResourceStream("JobsService." + name))
			using (var reader = new StreamReader(stream, Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		static List<Job> LoadJobs()
		{
			var jobs = new List<Job>();
			foreach (string line in ReadResource("jobs.txt").Split('\n'))
			{
				string row = line.Trim();
				if (row.Length == 0 || row.StartsWith("#"))
				{
					continue;
				}
				string[] f = row.Split('|').Select(s => s.Trim()).ToArray();
				if (f.Length != 8)
				{
					throw new InvalidDataException("jobs.txt: bad line: " + row);
				}
				jobs.Add(new Job
				{
					Id = f[0],
					Posted = DateTime.ParseExact(f[1], "yyyy-MM-dd", CultureInfo.InvariantCulture),
					Zip = f[2],
					City = f[3],
					State = f[4],
					Title = f[5],
					Company = f[6],
					Snippet = f[7],
					SearchText = f[5] + "\n" + f[6] + "\n" + Regex.Replace(f[7], "<[^>]*>", ""),
				});
			}
			return jobs.OrderByDescending(j => j.Posted).ToList();
		}

		static string LoadQuestions()
		{
			var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip };
			JsonObject file = (JsonObject)JsonNode.Parse(ReadResource("questions.json"), null, options);
			var reply = new JsonObject
			{
				["Delay"] = file["Delay"].GetValue<int>(),
				["Questions"] = file["Questions"].DeepClone(),
			};
			return reply.ToJsonString(JsonOptions);
		}
	}
}
