/*
 * Empty marker event that ScreenCapturePaletteProvider posts once it holds a media projection.
 */
namespace MelnoVex.LibDroid.ScreenCapture.Events
{
	public class GrantedAccessToScreenCapture
	{
	}
}
