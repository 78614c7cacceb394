/*
 * Looks up a resource id by name and type in the running app's package and returns -1 if the
 * lookup throws; GetIdentifier itself returns 0 for an unknown name.
 */
using Android.Util;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibDroid.AudioPlayer
{
	public class Mapper
	{
		public static int getResourceId(string pVariableName, string pResourcename, string pPackageName) 
		{
			Android.Content.Context context = Android.App.Application.Context;
			try 
			{
			    return context.Resources.GetIdentifier(pVariableName, pResourcename, context.PackageName);
			} 
			catch (System.Exception e) 
			{
			    Dlog.v("e.StackTrace:", e.StackTrace);

                return -1;
			}
		}
	}
}
