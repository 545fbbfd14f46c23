namespace Jobs.Common.QuestionJson
{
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
}
