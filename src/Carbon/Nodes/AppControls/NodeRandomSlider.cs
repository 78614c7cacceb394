/*
 * Offers random numbers between Min and Max, scaled by Mult, to other nodes through the
 * IRndProvider reference. Changing Mult, Min or Max re-announces Ref so consumers know the range
 * moved.
 */
using Carbon.Nodes.Analyse;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.Interfaces;
using MelnoVex.LibPortable.Services;
using Newtonsoft.Json;
using System;
namespace Carbon.Nodes.AppControls
{
    public class NodeRandomSlider : BaseNode, IRndProvider
    {
        float mult = 1;
        System.Random rnd = new System.Random();

        float min = 10;
        float max = 30;
         float rndValue = 1;

        public NodeRandomSlider()
        {
            PublicVariable = true;
        }

        [PropIn]
        public float Mult { get { return mult; } set { mult = value; Ref = this; } }

        [PropEditor]
        public float Min { get { return min; } set { min = value; Ref = this; } }

        [PropEditor]
        public float Max { get { return max; } set { max = value; Ref = this; } }

        [PropOut]
        [JsonIgnore]
        public IRndProvider Ref
        {
            get { return this; }
            set
            {

                NotifyPropertyChanged("Ref");

            }
        }

        /// <summary>
        /// mix 1 gives start and mix 0 gives end.
        /// </summary>
        float Lerp(float mix, float start, float end)
        {
            return (start * mix) + end * (1 - mix);
        }

        [PropOut]
        public float Random
        {
            get
            {


                // A new value comes on every read. With Min 10, Max 30 and Mult 2 the result falls
                // between 20 and 60.
                rndValue = Lerp((float)rnd.NextDouble(), Min, Max) * mult;

                return rndValue;
            }
            internal set
            {
                if (rndValue == value) return;
                rndValue = value;

                NotifyPropertyChanged("Random");

            }
        }
    }
}
