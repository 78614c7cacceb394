namespace MelnoVex.LibPortable.SensorPollers.Events
{
    /// <summary>
    /// The presence of a sensor changed; NumberIndexInList is its row.
    /// </summary>
    public class MotionPresenceChangedEvent
    {
        public string SensorId { get; private set; }
        public int NumberIndexInList { get; private set; }

        public MotionPresenceChangedEvent(string sensorId, int numberIndexInList)
        {
            SensorId = sensorId;
            NumberIndexInList = numberIndexInList;
        }
    }
}
