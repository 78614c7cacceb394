/*
 * Shared width and height, in pixels, of the capture virtual display and image reader.
 */
namespace MelnoVex.LibDroid.ScreenCapture
{
    public class Config
    {
        public static int VIRTUAL_DISPLAY_WIDTH = 256;
        public static int VIRTUAL_DISPLAY_HEIGHT = 256;
    }
}
