/*
 * Holds two question lists as JSON text in static strings. Each list is an array of question
 * objects with the question wording, a type (radio, dropdown or text), a fieldname and an answers
 * object. The answers object is keyed by each answer's display text and maps it to a value, an
 * action and sometimes an actionValue. The class only stores the text and doesn't parse it.
 */
namespace Jobs.Common
{
    public class StaticJson
    {
        /// <summary>
        /// The constructor does nothing; both lists are static, so no instance is needed to read
        /// them.
        /// </summary>
        public StaticJson()
        {
        }

        /// <summary>
        /// Inside this verbatim string each doubled quote stands for one JSON quote. Every value
        /// here is a string, and the actions used are continue, linkout, call and break. Only
        /// linkout and call carry an actionValue. The text question has one answer keyed "*" with
        /// an empty value, so it has no fixed choices.
        /// </summary>
        public static string TestingJson = @"
[
    {
        ""question"": ""Are you currently Employed?"",
        ""type"": ""radio"",
        ""fieldname"": ""employed"",
        ""answers"": {
            ""Yes"": {
                ""value"": ""1"",
                ""action"": ""continue""
            },
            ""No"": {
                ""value"": ""0"",
                ""action"": ""continue""
            }
        }
    },
    {
        ""question"": ""How far are you willing to commute for a new job?"",
        ""type"": ""dropdown"",
        ""fieldname"": ""commute"",
        ""answers"": {
            ""1-5 Miles"": {
                ""value"": ""1-5"",
                ""action"": ""linkout"",
                ""actionValue"": ""http://www.google.com""
            },
            ""5-10 Miles"": {
                ""value"": ""1-5"",
                ""action"": ""call"",
                ""actionValue"": ""5550100199""
            },
            ""10-20 Miles"": {
                ""value"": ""1-5"",
                ""action"": ""break""
            },
            ""20+ Miles"": {
                ""value"": ""1-5"",
                ""action"": ""continue""
            }
        }
    },
    {
        ""question"": ""You will be commuting from your Home Address of?"",
        ""type"": ""text"",
        ""fieldname"": ""address"",
        ""answers"": {
            ""*"": {
                ""value"": """",
                ""action"": ""continue""
            }
        }
    },
    {
        ""question"": ""Do you want to Work Part Time or Fulltime?"",
        ""type"": ""radio"",
        ""fieldname"": ""partimefulltime"",
        ""answers"": {
            ""PartTime"": {
                ""value"": ""Parttime"",
                ""action"": ""continue""
            },
            ""Fulltime"": {
                ""value"": ""Fulltime"",
                ""action"": ""continue""
            }
        }
    }
]
         ";

        /// <summary>
        /// Value types are mixed here: radio answers use strings such as "1" and "0", while
        /// dropdown answers use JSON numbers such as 5 or -1, so any code reading this list must
        /// accept both. Several answers use break rather than continue, and both answers to the
        /// last question do. The whitespace before the opening bracket is part of the string, and a
        /// JSON reader skips it.
        /// </summary>
        public static string InvestmentJson = @"
        
[
  {
    ""question"": ""Are you currently Employed?"",
    ""type"": ""radio"",
    ""fieldname"": ""employed"",
    ""answers"": {
      ""Yes"": {
        ""value"": ""1"",
        ""action"": ""continue""
      },
      ""No"": {
        ""value"": ""0"",
        ""action"": ""continue""
      }
    }
  },
  {
    ""question"": ""How far are you willing to commute for a new job?"",
    ""type"": ""dropdown"",
    ""fieldname"": ""commute"",
    ""answers"": {
      ""1-5 Miles"": {
        ""value"": 1,
        ""action"": ""continue""
      },
      ""5-10 Miles"": {
        ""value"": 5,
        ""action"": ""continue""
      },
      ""10-20 Miles"": {
        ""value"": 10,
        ""action"": ""continue""
      },
      ""20+ Miles"": {
        ""value"": 20,
        ""action"": ""continue""
      }
    }
  },
  {
    ""question"": ""Do you have a Bank Account that takes Direct Deposit for paychecks?"",
    ""type"": ""radio"",
    ""fieldname"": ""hasBankAccount"",
    ""answers"": {
      ""Yes"": {
        ""value"": ""1"",
        ""action"": ""continue""
      },
      ""No"": {
        ""value"": ""0"",
        ""action"": ""break""
      }
    }
  },
  {
    ""question"": ""Do you also have a Savings or Investment Account?"",
    ""type"": ""radio"",
    ""fieldname"": ""savingsAccount"",
    ""answers"": {
      ""Yes"": {
        ""value"": ""1"",
        ""action"": ""continue""
      },
      ""No"": {
        ""value"": ""0"",
        ""action"": ""break""
      }
    }
  },
  {
    ""question"": ""Is your Savings Account Federally Insured?"",
    ""type"": ""dropdown"",
    ""fieldname"": ""insuredAccount"",
    ""answers"": {
      ""Yes"": {
        ""value"": 1,
        ""action"": ""continue""
      },
      ""No"": {
        ""value"": 0,
        ""action"": ""continue""
      },
      ""DontKnow"": {
        ""value"": -1,
        ""action"": ""continue""
      }
    }
  },
  {
    ""question"": ""Would you like to speak to an Investment Advisor about generating Additional Income from your Savings?"",
    ""type"": ""radio"",
    ""fieldname"": ""investmentAdvisor"",
    ""answers"": {
      ""Yes"": {
        ""value"": ""1"",
        ""action"": ""break""
      },
      ""No"": {
        ""value"": ""0"",
        ""action"": ""break""
      }
    }
  }
]

        ";
    }
}
