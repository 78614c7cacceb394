/*
 * A boolean switch whose Active value is published as an output and kept in user preferences under
 * VariableName. Activate loads the stored value, falling back to ActiveDefaultValue, and
 * subscribes to ResetUserPrefs events, which put the default back. DeActivate disposes that
 * subscription.
 */
using Carbon.Nodes.Analyse;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Nodes.AppControls.Events;
using Carbon.Nodes.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.SharedPreferences;
using System;

namespace Carbon.Nodes.AppControls
{
   public class NodeBoolean : BaseNodePrefs, IResetUserPrefs
    {
        bool activeDefault = false;
        
       public NodeBoolean()
        {
            PublicVariable = true;
        }

      EventTokenList eventTokens = new EventTokenList();
        public override void Activate()
        {
            base.Activate();
            
            Dlog.v("NodeBoolean", "Activate() Called!");
            // Going through the setter notifies listeners and, when saving is on, writes the
            // loaded value straight back.
            Active = SharedPreferences().getBoolean(VariableName, ActiveDefaultValue);

            eventTokens += RedEventBus.Instance.Subscribe<Nodes.AppControls.Events.ResetUserPrefs>(ResetUserPrefsNow);

        }

        public void ResetUserPrefsNow(Nodes.AppControls.Events.ResetUserPrefs e)
        {
            Active = ActiveDefaultValue;
        }

        public override void  DeActivate()
      {
            base.DeActivate();
            eventTokens.Dispose();
      }

        bool active = true;
        [PropOut]
        [PropEditor]
        public bool Active
        {
            get { return active; }
            set
            {

                

                active = value;

                NotifyPropertyChanged("Active");

                // Each change is committed at once. With SaveToUserPrefs off the value lives only
                // in memory.
                if (saveToUserPrefs) Editor().putBoolean(VariableName, active).commit();
            }
        }

        [PropEditor]
        public bool ActiveDefaultValue
        {
            get { return activeDefault; }
            set { activeDefault = value; }
        }

        bool saveToUserPrefs = true;
        [PropEditor]
        public bool SaveToUserPrefs { get { return saveToUserPrefs; } set { saveToUserPrefs = value; } }
    }
}
