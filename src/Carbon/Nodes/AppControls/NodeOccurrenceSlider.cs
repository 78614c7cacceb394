/*
 * A 0–1 slider that maps its position onto a Min–Max range and hands out random numbers inside
 * that range through the IRndProvider reference. Moving Pos, or changing any of the four bounds,
 * runs updateResults. That recomputes Min and Max and re-announces PosOut and Ref, so linked nodes
 * read fresh values. The position is stored in user preferences under VariableName, loaded on
 * Activate and reset to DefaultPosition when a ResetUserPrefs event arrives.
 */
using Carbon.Nodes.Analyse;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Nodes.AppControls.Events;
using Nodes.Nodes.Data;
using Carbon.Nodes.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;
using Newtonsoft.Json;
using System;
namespace Carbon.Nodes.AppControls
{
    public class NodeOccurrenceSlider : BaseNodePrefs, IRndProvider, IResetUserPrefs
    {
        LerpFloat posAnimated;

        EventTokenList eventTokens = new EventTokenList();

        System.Random rnd = new System.Random();

        /// <summary>
        /// As the position goes from 1 to 0, Min moves from minMin to maxMin and Max moves from
        /// minMax to maxMax.
        /// </summary>
        float minMin = 10; float minMax = 30;
       
        float maxMin = 20; float maxMax = 60;
       

        float position = .5f;

        float defaultPosition = 0.5f;

        float min = 1;
        float max = 1;
        float rndValue = 1;

        bool saveToUserPrefs = true;

        public NodeOccurrenceSlider()
        {
            PublicVariable = true;
            updateResults();
        }

        public override void Activate()
        {
            base.Activate();


            // Assigns the field rather than Pos, so loading does not write back to preferences.
            // Min/Max are recomputed right after.
            position = SharedPreferences().getFloat(VariableName, DefaultPosition);
            updateResults();

            eventTokens += RedEventBus.Instance.Subscribe<Nodes.AppControls.Events.ResetUserPrefs>(ResetUserPrefsNow);


        }

        public void ResetUserPrefsNow(Nodes.AppControls.Events.ResetUserPrefs e)
        {
            Pos = DefaultPosition;
        }

        public override void DeActivate()
        {
            base.DeActivate();
            eventTokens.Dispose();
        }

        [PropIn]
        public float MinMin { get { return minMin; } set { minMin = value; updateResults(); } }

        [PropIn]
        public float MinMax { get { return minMax; } set { minMax = value; updateResults(); } }

        [PropIn]
        public float MaxMin { get { return maxMin; } set { maxMin = value; updateResults(); } }

        [PropIn]
        public float MaxMax { get { return maxMax; } set { maxMax = value; updateResults(); } }

        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "Pos")]
        public float Pos
        {
            get { return position; }
            set
            {
                position = value;
                updateResults();

                if (saveToUserPrefs) Editor().putFloat(VariableName, position).commit();
            }
        }

        /// <summary>
        /// The LerpFloat is built and attached to the main ticker only once, and each later call
        /// restarts it from the current position. Every frame goes through Pos, so it is saved to
        /// preferences when saving is on.
        /// </summary>
        public void AnimatePos(float target, int milliseconds)
        {
            if (posAnimated == null)
            {
                posAnimated = new LerpFloat { UpdateValueCallBack = x => { Pos = x; Dlog.v("anim:", x); } };

                Solution.MainTickerNode.Attach(posAnimated);
            }

            posAnimated.Animate(position, target, milliseconds, true);
        }

        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "DefaultPosition")]
        public float DefaultPosition { get { return defaultPosition; } set { defaultPosition = value; } }


        /// <summary>
        /// Example at position 0.5 with the default bounds: Min is (10+20)/2 = 15 and Max is
        /// (30+60)/2 = 45. Nothing is recomputed while the node is not Enabled, and this applies to
        /// the call from the constructor too.
        /// </summary>
        void updateResults()
        {
            if (!Enabled) { return; }
            Min = Lerp(position, minMin, maxMin);
            Max = Lerp(position, minMax, maxMax);
            PosOut = Pos;

            Ref = this;

        }

        [PropOut]
        public float Min
        {
            get { return min; }
            set
            {
                // Equal values return early, so no change notification goes out.
                if (min == value) return;
                min = value;
                NotifyPropertyChanged("Min");

            }
        }

        [PropOut]
        public float Max
        {
            get { return max; }
            set
            {
                if (max == value) return;
                max = value;
                NotifyPropertyChanged("Max");

            }
        }

        public float PosOut
        {
            get { return Pos; }
            // The incoming value is ignored. The setter only tells listeners to re-read Pos.
            set
            {
                NotifyPropertyChanged("PosOut");
            }
        }

        public float Random
        {
            get
            {


                // Every read draws a new value spread evenly between Min and Max.
                rndValue = Lerp((float)rnd.NextDouble(), Min, Max);

                return rndValue;
            }
            internal set
            {
                if (rndValue == value) return;
                rndValue = value;

                NotifyPropertyChanged("Random");

            }
        }

        [PropOut]
        [JsonIgnore]
        public IRndProvider Ref
        {
            get { return this; }
            // The value is ignored. Assigning anything re-announces Ref so consumers pull new
            // random values.
            set
            {

                NotifyPropertyChanged("Ref");

            }
        }


        /// <summary>
        /// mix 1 returns start and mix 0 returns end, e.g. Lerp(0.25, 10, 20) = 2.5 + 15 = 17.5.
        /// </summary>
        float Lerp(float mix, float start, float end)
        {
            return (start * mix) + end * (1 - mix);
        }

        [PropEditor]
        public bool SaveToUserPrefs { get { return saveToUserPrefs; } set { saveToUserPrefs = value; } }
    }
}
