/*
 * Turns the shifting look of a bottom navigation bar on or off. It writes the menu view's private
 * mShiftingMode field through Java reflection, then sets each item's own shifting mode and
 * refreshes the menu. Any exception, such as that field being absent, is caught and quietly ends
 * the method.
 */
using Android.Graphics;
using Android.Support.Design.Internal;
using Android.Support.Design.Widget;
using Android.Views;
using Java.Lang.Reflect;
using System;

namespace HueDisco.AppDroidNew.Utils
{
	public static class BottomNavigationExtension
	{
		public static void SetShiftMode(this BottomNavigationView bottomNavigationView, bool enableShiftMode, bool enableItemShiftMode)
		{
			try
			{
				BottomNavigationMenuView menuView = bottomNavigationView.GetChildAt(0) as BottomNavigationMenuView;
				if (menuView == null)
				{
					return;
				}
				Field shiftingMode = menuView.Class.GetDeclaredField("mShiftingMode");
				// The field is made accessible only for the write and closed again straight after.
				shiftingMode.Accessible = true;
				shiftingMode.SetBoolean(menuView, enableShiftMode);
				shiftingMode.Accessible = false;
				shiftingMode.Dispose();
				for (int i = 0; i < menuView.ChildCount; i++)
				{
					BottomNavigationItemView item = menuView.GetChildAt(i) as BottomNavigationItemView;
					if (item != null)
					{
						item.SetShiftingMode(enableItemShiftMode);
						// Applying each item's checked state again after the mode change refreshes
						// how the item shows selection.
						item.SetChecked(item.ItemData.IsChecked);
					}
				}
				menuView.UpdateMenuView();
			}
			catch (Exception err)
			{
			}
		}
	}
}
