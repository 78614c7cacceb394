namespace MelnoVex.LibPortable.SensorsModel
{
    /// <summary>
    /// What a presence sensor starts or stops when motion begins or ends; stored as JSON per
    /// sensor.
    /// </summary>
    public class SensorFxActionModel
    {
        public string Id { get; set; } = "";
        public string Name { get; set; } = "";
        public int NumberIndexInList { get; set; }
        public bool Presence { get; set; }
        public bool SensorIsActive { get; set; }

        public bool MotionDetectedAutoPlayOn { get; set; }
        public bool MotionDetectedAutoPlayOff { get; set; }
        public bool MotionDetectedStartMood { get; set; }
        public bool MotionDetectedStopMood { get; set; }
        public bool NoMotionAutoPlayOn { get; set; }
        public bool NoMotionAutoPlayOff { get; set; }
        public bool NoMotionStartMood { get; set; }
        public bool NoMotionStopMood { get; set; }
    }
}
