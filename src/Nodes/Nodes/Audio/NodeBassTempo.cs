/*
 * Keeps the tempo attribute of the channel on the Stream input equal to the Tempo input, writing
 * it to BASS whenever either input is set.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using ManagedBass;

namespace Nodes.Nodes.Audio
{
    public class NodeBassTempo : BaseNode
    {
        private float tempo;
        private int _tempoHandle;
        private int stream;

        [PropIn]
        public int Stream
        {
            get => stream;
            set
            {
                stream = value;
                updateTempo();
            }
        }

        [PropIn]
        public float Tempo
        {
            get => tempo;
            set
            {
                tempo = value;
                updateTempo();
            }
        }

        public NodeBassTempo()
        {
        }

        /// <summary>
        /// Runs from both setters with no check of the handle, so setting Stream before Tempo
        /// writes the previous tempo, initially 0, to the new channel until Tempo arrives.
        /// </summary>
        private void updateTempo()
        {
            Bass.ChannelSetAttribute(Stream, ChannelAttribute.Tempo, tempo);
        }
    }
}
