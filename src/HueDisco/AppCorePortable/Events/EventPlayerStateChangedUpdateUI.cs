/*
 * Holds a snapshot of four on/off player modes (disco, strobe, moods and bpm), set once by the
 * constructor and afterwards only read through the four getters.
 */
using System;
namespace HueDisco.AppCorePortable.Events
{
    public class EventPlayerStateChangedUpdateUI
    {

        private Boolean discoActive;
        private Boolean strobeActive;
        private Boolean moodsActive;
        private Boolean bpmActive;

        /// <summary>
        /// Arguments map to the fields by position, so swapping two bool arguments still compiles
        /// but reports the wrong modes.
        /// </summary>
        public EventPlayerStateChangedUpdateUI(Boolean discoState, Boolean strobeState, Boolean moodsState, Boolean bpmState)
        {
            discoActive = discoState;
            strobeActive = strobeState;
            moodsActive = moodsState;
            bpmActive = bpmState;
        }

        public Boolean IsDiscoActive(){
            return discoActive;
        }
        public Boolean IsStrobeActive(){
            return strobeActive;
        }

        public Boolean IsMoodsActive(){
            return moodsActive;
        }

        public Boolean IsBpmActive()
        {
            return bpmActive;
        }
    }
}
