/*
 * Turns a LightCmd into a string payload by wrapping it in a platform-specific data object and
 * returning that object's ToString. The XY variants first convert the command's hue, saturation
 * and brightness to RGB and then to an XY colour point, and pass those coordinates into the data
 * object. CurrentPlatform and AppName are static and shared process-wide, and every method is
 * static, so no instance is needed.
 */
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands.Data;
using Q42.HueApi.ColorConverters;

namespace MelnoVex.LibPortable.LightCommands
{
	public class LightCmdFactory
	{
		public enum ApiPlatform
		{
			Unset,
			Hue,
			Lifx,
			Ikea,
            Torch,
            HomeKit,
            VirtualBulbs,
			HueStreaming,
			VirtualBulbs5x5,
            Nanoleaf
        }

		private static ApiPlatform currentPlatform = ApiPlatform.Unset; //the platform related to the light systems currently being used
		public static ApiPlatform CurrentPlatform { get => currentPlatform; set => currentPlatform = value; }

		public static string AppName { get; set; } = "CarbonEditor";

		public LightCmdFactory()
		{

		}

		public static string HueProcessor(LightCmd cmd)
		{

			LightCmdHueData data = new LightCmdHueData(cmd);

			return data.ToString();
		}

		public static string HueProcessorXY(LightCmd cmd, string modelID)
		{

			// Hue is divided by 360 before the HSB-to-RGB conversion, so 180 becomes 0.5; the
			// resulting XY point also depends on modelID through the converter.
			var hueColor = AColor.HSBtoRGB(cmd.Hue.Value / 360f, cmd.Sat.Value, cmd.Bri.Value);

			RGBColor rgb = new RGBColor( hueColor[0], hueColor[1], hueColor[2]);

			Dlog.v("cmd.on", cmd.On.HasValue?"set to on or off":"null");

			ColorTools.CIE1931Point pointXY = HueColorConverter.RgbToXY(rgb, modelID);

			LightCmdHueData	data = new LightCmdHueData(cmd, pointXY.x, pointXY.y);

			return data.ToString();
		}

		public static string LifxProcessor(LightCmd cmd)
		{
			LightCmdLifxData data = new LightCmdLifxData(cmd);

			return data.ToString();
		}

		/// <summary>
		/// Builds the same LightCmdHueData payload as HueProcessor; only its visibility differs.
		/// </summary>
		internal static string IkeaProcessor(LightCmd cmd)
		{
			LightCmdHueData data = new LightCmdHueData(cmd);

			return data.ToString();
		}

		public static string IkeaProcessorXY(LightCmd cmd)
		{

			var hueColor = AColor.HSBtoRGB(cmd.Hue.Value / 360f, cmd.Sat.Value, cmd.Bri.Value);

			ColorXY xyColor = AColor.ConvertRGBToXY(hueColor[0], hueColor[1], hueColor[2]);

			//get 16bit of X and Y values
			long new_X = (long)(xyColor.X * 65535);
			long new_Y = (long)(xyColor.Y * 65535);

			// The scaled values are truncated by the cast, so X = 0.5 gives 32767.
			LightCmdIkeaData data = new LightCmdIkeaData(cmd, new_X, new_Y);

			return data.ToString();
		}
	}
}
