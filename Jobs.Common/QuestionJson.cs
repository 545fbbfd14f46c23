using System.Collections.Generic;
using Newtonsoft.Json;

namespace Jobs.Common.QuestionJson
{
	/// <summary>
	/// For a remembered answer, Continue moves on, to ActionValue's field when one is set. Any
	/// other action ends the walk.
	/// </summary>
	public enum ActionTypes {
		Continue,
		Break,
		LinkOut,
		Call,
	}

	public enum QuestionTypes
	{
		Radio,
		DropDown,
		Text,
	}

	/// <summary>
	/// The service's screening questions, and how long to wait before the first (in seconds).
	/// </summary>
	public class QuestionResult
	{
		public int Delay { get; set; }
		public Question[] Questions { get; set; }
	}

	public class Question
	{
		[JsonProperty ("question")]
		public string Text { get; set; }
		public QuestionTypes Type { get; set; }
		public string FieldName { get; set; }
		// by the answer's text; "*" stands for any text
		public Dictionary<string, Answer> Answers { get; set; }
		public string Category { get; set; }
		public string CategoryId { get; set; }
		/// <summary>
		/// A version that differs from the remembered answer's causes the question to be asked
		/// again.
		/// </summary>
		public int Version { get; set; }
	}

	public class Answer
	{
		public string Value { get; set; }
		public ActionTypes Action { get; set; }
		public string ActionValue { get; set; }
	}
}
