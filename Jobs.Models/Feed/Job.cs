namespace Jobs.Models.Feed
{
	// a job of the feed, named as the feed answers it
	public class Job
	{
		public string url { get; set; }
		public string jobtitle { get; set; }
		public string company { get; set; }
		public string formattedLocation { get; set; }
		public string snippet { get; set; }
		public string formattedRelativeTime { get; set; }
	}
}
