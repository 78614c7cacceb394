/*
 * Holds the four top-level page fragments in a fixed order and returns them by position. They are
 * created once in the constructor, so repeated calls for the same index return the same instance.
 */
using Android.Support.V4.App;
using System.Collections.Generic;

namespace HueDisco.AppDroidNew.Pager
{
	public class MainFragmentPagerAdapter
	{

		private List<Fragment> fragments;

		public MainFragmentPagerAdapter  ()
		{
			this.fragments = new List<Fragment> ();
			this.fragments.Add(new Fragments.FragmentDiscoContainer());
			this.fragments.Add(new Fragments.FragmentMoodManagerContainer());
			this.fragments.Add(new Fragments.FragmentBulbs());
			this.fragments.Add(new Fragments.FragmentVelsaRa());
		}

		public Fragment GetPage(int index)
		{
			// Out-of-range indexes, such as -1 or 4, give null instead of throwing.
			if(index >=0 && index < fragments.Count)
				return fragments[index];

			return null;
		}
		
	}
}
