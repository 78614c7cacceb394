namespace MelnoVex.LibPortable.Bridge.Models
{
    /// <summary>
    /// The "state" object of a bridge presence sensor.
    /// </summary>
    public class MotionSensorState
    {
        public bool presence { get; set; }
    }
}
