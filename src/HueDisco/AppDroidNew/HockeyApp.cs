/*
 * Holds the HockeyApp app ID that ColorEditorActivity registers crash reporting with.
 */
namespace HueDisco.AppDroidNew
{
    public class HockeyApp
    {
        public static string ID = "YOUR_HOCKEYAPP_APP_ID";  
    }
}
