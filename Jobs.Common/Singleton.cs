using System;

namespace Jobs.Common
{
	/// <summary>
	/// The one instance of T, made the first time it is asked for through T's non-public constructor.
	/// </summary>
	public class Singleton<T> where T : class
	{
		/// <summary>
		/// Activator is asked for non-public constructors too, so T can keep its constructor
		/// private. The default Lazy is thread-safe, so concurrent first calls still get one
		/// instance. T without a parameterless constructor fails on the first Instance read, not at
		/// startup.
		/// </summary>
		static Lazy<T> _instance = new Lazy<T> (() => (T)Activator.CreateInstance (typeof(T), true));

		public static T Instance
		{
			get { return _instance.Value; }
		}
	}
}
