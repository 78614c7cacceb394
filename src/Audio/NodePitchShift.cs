using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using ManagedBass;

namespace Audio
{
    /// <summary>
    /// Shifts the pitch of a tempo stream by Pitch semitones (0 is unchanged) whenever Stream or
    /// Pitch changes, like NodeBassTempo does for the tempo.
    /// </summary>
    public class NodePitchShift : BaseNode
    {
        private int stream;
        private float pitch;

        public NodePitchShift()
        {
        }

        [PropIn]
        public int Stream
        {
            get => stream;
            set
            {
                stream = value;
                updatePitch();
            }
        }

        [PropIn]
        public float Pitch
        {
            get => pitch;
            set
            {
                pitch = value;
                updatePitch();
            }
        }

        private void updatePitch()
        {
            if (stream != 0)
                Bass.ChannelSetAttribute(stream, ChannelAttribute.Pitch, pitch);
        }
    }
}
