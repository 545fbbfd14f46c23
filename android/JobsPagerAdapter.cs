/*
 * Supplies a three-page pager for jobs, profile and alerts. The fragments are created once in the
 * constructor and GetItem returns those same instances; titles are localization keys formatted on
 * request, and a position indexes both arrays in parallel.
 */
using System;
using Android.Support.V4.App;
using Jobs.Common;

namespace android
{
	internal class JobsPagerAdapter : FragmentPagerAdapter
	{
		 private readonly Fragment[] _fragments;
		 private readonly string[] _titles = new string[] {
			  "~Jobs",
			  "~MyProfile",
			  "~Alerts"
		 };

		 public JobsPagerAdapter (FragmentManager fragmentManager)
			  : base (fragmentManager)
		 {
			  _fragments = new Fragment[] {
					new JobsFragment(),					
					new MyProfileFragment(),
					new AlertsFragment()
			  };
		 }

		 public override int Count
		 {
			  get { return _fragments.Length; }
		 }

		 public override Fragment GetItem (int position)
		 {
			  return _fragments [position];
		 }

		 public override Java.Lang.ICharSequence GetPageTitleFormatted (int position)
		 {
			  return new Java.Lang.String (
					Singleton<Localization>.Instance.Format(_titles [position])
			  );
		 }
	}
}
