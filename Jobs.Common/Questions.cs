/*
 * Walks a list of screening questions fetched from the service, skipping any the user already
 * answered recently and following the action tied to that stored answer. Answers are kept in a
 * JSON history file in the personal folder, loaded when the instance is built and rewritten on
 * each saved answer. StartQuestions fills the question list and resets the position, so it must
 * run before GetNextQuestion; Break moves the position past the end so the next call returns null.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using Jobs.Common.QuestionJson;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Jobs.Common
{
	public enum PopupQuestionModes
	{
		Radio,
		Select,
		Text,
	}

	public class Questions : Singleton<Questions>
	{
		protected class QuestionHistoryItem
		{
			public string Answer{ get; set; }
			public DateTime AnswerDate{ get; set; }
			public int Version{ get; set; }
		}

		protected class QuestionHistory
		{
			public QuestionHistory ()
			{
				Questions = new Dictionary<string, QuestionHistoryItem>();
			}

			public Dictionary<string, QuestionHistoryItem> Questions{ get; set; }
		}

		/// <summary>
		/// Keyed by the question's Category and FieldName joined with a dot.
		/// </summary>
		private QuestionHistory _localHistory;

		protected Questions ()
		{
			LoadHistory ();
		}

		private string FileName 
		{
			get{ 
				var myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Personal); 
				var filename = Path.Combine (myDocs, "questionHistory.json");
				return filename;
			}
		}

		protected void LoadHistory()
		{
			try{
				using (StreamReader file = File.OpenText (FileName)) 
				using (JsonTextReader reader = new JsonTextReader (file)) {
					var serializer = new JsonSerializer ();
					// A missing or unreadable file, or one holding null, gives an empty history,
					// so later lookups never see a null history.
					_localHistory = serializer.Deserialize<QuestionHistory> (reader) ?? new QuestionHistory ();
				}
			}catch(Exception){
				_localHistory = new QuestionHistory ();
			}
		}

		protected void SaveHistory()
		{
			try{
				using (StreamWriter file = File.CreateText(FileName)) 
				using (JsonTextWriter writer = new JsonTextWriter(file)) {
					var serializer = new JsonSerializer ();
					serializer.Serialize(writer, _localHistory);
				}
			}catch(Exception){
			}
		}

		QuestionJson.QuestionResult jsonQuestions = null;

		/// <summary>
		/// A value of -1 means no question has been read yet; the loop increments before reading,
		/// so the first question returned is index 0.
		/// </summary>
		int currentQuestion = -1;

		public void Break()
		{
			currentQuestion = jsonQuestions.Questions.Length;
		}

		private int GetQuestionIndex(string fieldName)
		{
			if (!string.IsNullOrEmpty (fieldName)) {
				var question = jsonQuestions.Questions.Select ((q, i) => Tuple.Create (q, i))
				                   .FirstOrDefault (q => q.Item1.FieldName == fieldName);
				if (question != null) {
					return question.Item2;
				}
			}
			// a field not in the list: the walk goes on to the question after the current one
			return currentQuestion + 1;
		}

		public Question GetNextQuestion(string startQuestion = null)
		{
			if (!string.IsNullOrEmpty (startQuestion)) {
				// Subtracts one because the loop increments first, e.g. a field at index 3 sets 2,
				// then the loop reads 3.
				currentQuestion = GetQuestionIndex(startQuestion) - 1;
			}
			while(jsonQuestions != null && jsonQuestions.Questions.Length > ++currentQuestion)
			{
				var question = jsonQuestions.Questions [currentQuestion];
				if (_localHistory.Questions.ContainsKey (question.Category+"."+question.FieldName)) {
					var answer = _localHistory.Questions [question.Category+"."+question.FieldName];
					// A stored answer counts only if under 90 days old and made for the same
					// version; otherwise the question is asked again.
					if (answer.AnswerDate > DateTime.UtcNow.AddDays (-90) && answer.Version == question.Version) {
						// Exact matches on the answer's Value sort before the "*" entry, since
						// false orders before true, so the wildcard applies only when nothing else
						// matches.
						var action = question.Answers
							.Where (a => (a.Value.Value == answer.Answer || a.Key == "*"))
							.OrderBy (a => a.Key == "*")
							.Select (a => a.Value)
							.FirstOrDefault ();
						if (action != null) {
							// Continue skips this question, jumping to the field named in
							// ActionValue if one is given; any other action ends the walk with
							// null.
							if (action.Action == ActionTypes.Continue) {
								if (!string.IsNullOrEmpty (action.ActionValue)) {
									currentQuestion = GetQuestionIndex (action.ActionValue) - 1;
								}
								continue;
							} else {
								break;
							}
						}
					}
				}
				return question;
			}
			return null;
		}

		public async Task<Tuple<int,QuestionJson.Question>> StartQuestions(string registrationId)
		{
			var result = await EndPoints.RequestQuestions (registrationId).ContinueWith (questionResult => {
				jsonQuestions = questionResult.Result;
				currentQuestion = -1;
				// Delay comes in seconds and is turned into milliseconds, e.g. 5 becomes 5000.
				return Tuple.Create(questionResult.Result.Delay * 1000, GetNextQuestion(null));
			});
			return result;
		}
		public async Task<QuestionJson.QuestionResult> GetQuestions(string registrationId)
		{
			return await EndPoints.RequestQuestions (registrationId);
		}

		public async Task<bool> SaveQuestion(string registrationId, string question, string answer, string category, string categoryId, int version)
		{
			// Replaces any earlier answer under the same key with the current UTC time, so the
			// question is skipped for the next 90 days.
			_localHistory.Questions [category + "." + question] = new QuestionHistoryItem{ Answer = answer, AnswerDate = DateTime.UtcNow, Version = version };
			SaveHistory ();
			return await EndPoints.SaveQuestion (registrationId, question, answer, category, categoryId);
		}
	}
}
