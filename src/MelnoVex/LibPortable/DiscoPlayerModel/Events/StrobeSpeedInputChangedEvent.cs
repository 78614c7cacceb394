/*
 * Event carrying a strobe delay multiplier that is fixed at construction and exposed through a
 * read-only virtual property.
 */
namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    public class StrobeSpeedInputChangedEvent 
    {
        private float strobeDelayMult = 1.0f;
        public StrobeSpeedInputChangedEvent(float strobeDelayMult)
        {
            this.strobeDelayMult = strobeDelayMult;
        }

        public virtual float StrobeDelayMult
        {
            get
            {
                return strobeDelayMult;
            }
        }
    }
}
