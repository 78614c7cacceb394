/*
 * A user-facing 0–1 slider whose Out equals UserValue times the Mult input, or zero while muted.
 * UserValue is stored in user preferences under VariableName, loaded on Activate and reset to
 * DefaultStartValue on a ResetUserPrefs event. AnimateUserValue eases it to a target over time.
 * Every input that feeds Out recomputes the same product, and Out only notifies when the result
 * actually changes.
 */
using Carbon.Nodes.Analyse;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Nodes.AppControls.Events;
using Nodes.Nodes.Data;
using Carbon.Nodes.Nodes.Interfaces;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;

namespace Carbon.Nodes.AppControls
{
    public class NodeUserSlider : BaseNodePrefs, IResetUserPrefs, ICustomData
    {
        public enum SliderType
        {
           Audio,
            Brightness
        }



        bool mute;

        LerpFloat userValueAnimated;

        EventTokenList eventTokens = new EventTokenList();

        /// <summary>
        /// muteMult is 0 while muted and 1 otherwise, so muting zeroes Out without touching
        /// userValue.
        /// </summary>
        float muteMult = 1;
        float userValue = 1;
        float defaultStartValue = 1;
        float b = 1;
        float result = 1;

        bool saveToUserPrefs = true;

        

        public NodeUserSlider()
        {
            PublicVariable = true;
        }

        public override void Activate()
        {
            base.Activate();

            // Loading goes through the setter, which computes Out. If the stored value equals the
            // current one, the setter returns early and Out is left as it was.
            UserValue = SharedPreferences().getFloat(VariableName, DefaultStartValue);

            eventTokens += RedEventBus.Instance.Subscribe<Nodes.AppControls.Events.ResetUserPrefs>(ResetUserPrefsNow);


        }

        public void ResetUserPrefsNow(Nodes.AppControls.Events.ResetUserPrefs e)
        {
            UserValue = DefaultStartValue;
        }

        public override void DeActivate()
        {
            base.DeActivate();
            eventTokens.Dispose();
        }

        [PropEditor]
        public bool Mute
        {
            get { return mute; }
            set
            {
                mute = value;

                muteMult = mute ? 0 : 1;

                // Example: UserValue 0.8 and Mult 0.5, unmuted, give Out 0.4. Muting gives 0 and
                // unmuting restores 0.4.
                Out = userValue * b * muteMult;
            }
        }

        [PropEditor]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "User Value")]
        public float UserValue
        {
            get { return userValue; }
            set
            {
                // An unchanged value skips both the Out update and the preference write.
                if (userValue == value) return;
                userValue = value;
                Out = userValue * b * muteMult;

                if (saveToUserPrefs) Editor().putFloat(VariableName, userValue).commit();
            }
        }

        /// <summary>
        /// The LerpFloat is created and attached to the main ticker once, and each call restarts it
        /// from the current userValue. Every step passes through UserValue, so it is saved when
        /// saving is on.
        /// </summary>
        public void AnimateUserValue(float target, int milliseconds)
        {
            if (userValueAnimated == null)
            {
                userValueAnimated = new LerpFloat { UpdateValueCallBack = x => { UserValue = x; Dlog.v("anim:", x); } };

                Solution.MainTickerNode.Attach(userValueAnimated);
            }

            userValueAnimated.Animate(userValue, target, milliseconds, true);
        }

        [PropEditor]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "Default Start Value")]
        public float DefaultStartValue { get { return defaultStartValue; } set { defaultStartValue = value; } }


        [PropIn]
        public float Mult
        {
            get { return b; }
            set
            {
                if (b == value) return;
                b = value;

                Out = userValue * b * muteMult;
            }
        }

        [PropOut]
        public float Out
        {
            get { return result; }
            set
            {
                if (result == value) return;
                result = value;
                NotifyPropertyChanged("Out");

            }
        }



        [PropEditor]
        public bool SaveToUserPrefs { get { return saveToUserPrefs; } set { saveToUserPrefs = value; } }


        /// <summary>
        /// The setter swaps in the new dictionary only when it is a different instance.
        /// </summary>
        Dictionary<string , object> data = new Dictionary<string, object>();
        [PropEditor]
        public Dictionary<string , Object>  CustomData { get { return data; } set
            {
                if(data == value) { return; }
                data = value;
            }
        }

    }
}
