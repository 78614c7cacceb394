/*
 * Builds a BulbDataRow from a Q42 Light, copying its name, id and model code, and resolves a
 * readable type through the shared HueBulbModelTypes instance.
 */
using MelnoVex.LibPortable.LightsModel.Models;
using Q42.HueApi;

namespace MelnoVex.LibPortable.LightsModel.Util
{
    public class Q42LightToBulbDataRow
    {
        public static HueBulbModelTypes modelTypes = new HueBulbModelTypes();

        public static BulbDataRow convertToBulbDataItem(Light light, bool isSelected)
        {
            BulbDataRow newBulb = new BulbDataRow();

            newBulb.selected = isSelected;
            newBulb.name = light.Name;
            newBulb.index = light.Id;
            newBulb.type = modelTypes.getReadableModelType(light.ModelId);
            newBulb.modelID = light.ModelId;
            if (light.Config != null && light.Config.ArcheType != null)
            {
                newBulb.ArcheType = light.Config.ArcheType;
            }

            // Without a state the row keeps its default colour command. With one, the command
            // repeats the light's current brightness, saturation and hue, using a transition time
            // of 10.
            if (light.State != null)
            {
                newBulb.defaultColorCommand = "{ \"transitiontime\":10, \"on\":true, \"bri\":" + light.State.Brightness +
                                               ", \"sat\":" + light.State.Saturation +
                                               ", \"hue\":" + light.State.Hue + " }";
            }

            return newBulb;
        }
    }
}
