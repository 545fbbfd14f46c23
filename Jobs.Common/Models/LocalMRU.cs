using System.Collections.Generic;

namespace Jobs.Common.Models
{
	/// <summary>
	/// The searches used most recently: locations and criteria.
	/// </summary>
	public class LocalMRU
	{
		public LocalMRU ()
		{
			LocationMRU = new MRU ();
			CriteriaMRU = new MRU ();
		}

		public MRU LocationMRU { get; set; }
		public MRU CriteriaMRU { get; set; }
	}

	public class MRU
	{
		public MRU ()
		{
			Items = new List<string> ();
		}

		// the latest first, each once
		public List<string> Items { get; set; }

		public string GetMRU ()
		{
			return Items.Count == 0 ? null : Items [0];
		}

		public string[] GetMRUList ()
		{
			return Items.ToArray ();
		}

		public void Add (string item)
		{
			// Null or empty is ignored. An existing item moves to the front: [b, a] plus a gives
			// [a, b]. The list has no length limit.
			if (string.IsNullOrEmpty (item))
				return;
			Items.Remove (item);
			Items.Insert (0, item);
		}
	}
}
