using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jobs.Models.Feed;

namespace Jobs.Common
{
	/// <summary>
	/// A page of the service's job feed as it answers it (results and totalResults), and the job list that pages
	/// through the feed for a search: criteria and location.
	/// </summary>
	public class Feed
	{
		/// <summary>
		/// startIdx is where the new jobs begin in the list. Example: a first page of 10 gives 0,
		/// and the next page gives 10.
		/// </summary>
		public delegate void OnMoreJobsDelegate (int startIdx, List<Job> jobs);
		public delegate void OnResetDelegate ();

		public event OnMoreJobsDelegate OnMoreJobs;
		public event OnResetDelegate OnReset;

		public List<Job> results { get; set; }
		public int totalResults { get; set; }

		private readonly List<Job> _jobs = new List<Job> ();
		private string _location;
		private string _criteria;
		private int? _total;
		private int _search;
		private bool _loading;

		public string Location
		{
			get { return _location; }
			set {
				if (value != _location) {
					_location = value;
					Reset ();
				}
			}
		}

		public string Criteria
		{
			get { return _criteria; }
			set {
				if (value != _criteria) {
					_criteria = value;
					Reset ();
				}
			}
		}

		public Job this [int index]
		{
			get { return _jobs [index]; }
		}

		public int Count
		{
			get { return _jobs.Count; }
		}

		// a new search: the pages of the one before, and its request still on the way, are dropped
		private void Reset ()
		{
			_jobs.Clear ();
			_total = null;
			// Cleared so the new search can ask at once, without waiting for the old request.
			_loading = false;
			// Bumping the counter makes NeedMoreJobs drop a page that was asked for before the
			// reset.
			_search++;
			if (OnReset != null)
				OnReset ();
		}

		/// <summary>
		/// Asks the feed for the page after the jobs that the list has, one request at a time and none past the total.
		/// </summary>
		public async void NeedMoreJobs ()
		{
			if (_loading || (_total != null && _jobs.Count >= _total))
				return;
			_loading = true;
			var search = _search;
			var startIdx = _jobs.Count;
			Feed page = null;
			// A failed request is swallowed and turns _loading off again, so the next call retries
			// the same start.
			try {
				page = await EndPoints.Feed (startIdx, _criteria, _location);
			} catch (Exception) {
			}
			// The search changed while waiting, so the page belongs to the old search. Reset has
			// already cleared _loading.
			if (search != _search)
				return;
			_loading = false;
			if (page == null || page.results == null)
				return;
			// The totalResults of the latest page caps further requests.
			_total = page.totalResults;
			_jobs.AddRange (page.results);
			if (OnMoreJobs != null)
				OnMoreJobs (startIdx, page.results);
		}

		// the number of jobs near the zip code, -1 when the service can't be reached
		public static async Task<int> GetJobsForLocation (string zip)
		{
			// Any failure, including a null page, returns -1.
			try {
				var page = await EndPoints.Feed (null, null, zip);
				return page.totalResults;
			} catch (Exception) {
				return -1;
			}
		}
	}
}
