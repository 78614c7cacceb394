/*
 * Holds plain payloads for the sensor list. Most events identify a sensor by row or list position;
 * SensorActiveChanged identifies it by sensor id.
 */
namespace MelnoVex.LibPortable.SensorsModel.Events
{
    /// <summary>
    /// The user toggled one action (one of the constants) of the sensor in row RowIndex.
    /// </summary>
    public class UserToggledFxAction
    {
        /// <summary>
        /// Each of the eight constants equals the name of one boolean flag on SensorFxActionModel,
        /// for example MotionDetectedStartMood.
        /// </summary>
        public const string MOTIONDETECTEDAUTOPLAYON = "MotionDetectedAutoPlayOn";
        public const string MOTIONDETECTEDAUTOPLAYOFF = "MotionDetectedAutoPlayOff";
        public const string MOTIONDETECTEDSTARTMOOD = "MotionDetectedStartMood";
        public const string MOTIONDETECTEDSTOPMOOD = "MotionDetectedStopMood";
        public const string NOMOTIONAUTOPLAYON = "NoMotionAutoPlayOn";
        public const string NOMOTIONAUTOPLAYOFF = "NoMotionAutoPlayOff";
        public const string NOMOTIONSTARTMOOD = "NoMotionStartMood";
        public const string NOMOTIONSTOPMOOD = "NoMotionStopMood";

        public int RowIndex { get; private set; }
        public string ActionToggled { get; private set; }

        /// <summary>
        /// actionToggled is stored exactly as given; nothing here checks that it is one of the
        /// constants.
        /// </summary>
        public UserToggledFxAction(int rowIndex, string actionToggled)
        {
            RowIndex = rowIndex;
            ActionToggled = actionToggled;
        }
    }

    /// <summary>
    /// Raised when the user flips the active switch of the sensor at PositionInList.
    /// </summary>
    public class UserToggledSensorActiveSwitch
    {
        public int PositionInList { get; private set; }
        public UserToggledSensorActiveSwitch(int positionInList) { PositionInList = positionInList; }
    }

    /// <summary>
    /// Signals that the action flags of the sensor in RowIndex changed.
    /// </summary>
    public class SensorActionsChangedEvent
    {
        public int RowIndex { get; private set; }
        public SensorActionsChangedEvent(int rowIndex) { RowIndex = rowIndex; }
    }

    /// <summary>
    /// Identifies the sensor by id rather than by row, unlike the events above.
    /// </summary>
    public class SensorActiveChanged
    {
        public string SensorId { get; private set; }
        public SensorActiveChanged(string sensorId) { SensorId = sensorId; }
    }
}
