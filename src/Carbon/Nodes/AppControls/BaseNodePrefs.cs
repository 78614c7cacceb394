/*
 * Gives preference-backed nodes a preference store and an editor for it, keyed by PrefsName so
 * each node keeps its own section. Subclasses read through SharedPreferences() and write through
 * Editor().
 */
using Carbon.Nodes.Analyse;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.AppControls.Events;
using Carbon.Nodes.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;

namespace Carbon.Nodes.AppControls
{
   public class BaseNodePrefs : BaseNode
    {
        MelnoVex.LibPortable.SharedPreferences.SharedPreferencesInterface mSharedPreferences;
        MelnoVex.LibPortable.SharedPreferences.SharedPreferencesInterface_Editor mSharedPreferencesEditor;



        /// <summary>
        /// A unique name which is based on the PrefsGuidID added to the name 
        /// </summary>
        public string PrefsName { get { return "P" + PrefsGuidID; } }

        /// <summary>
        /// Resolves the store from the ServiceLocator on every call and keeps the latest result in
        /// mSharedPreferences.
        /// </summary>
        public MelnoVex.LibPortable.SharedPreferences.SharedPreferencesInterface SharedPreferences()
        {
            mSharedPreferences = ServiceLocator.Resolve<MelnoVex.LibPortable.SharedPreferences.PrefsSectionInterface>().getSharedPreferences(PrefsName, 0);
            return mSharedPreferences;
        }

        /// <summary>
        /// The editor is created on first use and reused by every later call.
        /// </summary>
        public MelnoVex.LibPortable.SharedPreferences.SharedPreferencesInterface_Editor Editor()
        {
            if( mSharedPreferencesEditor == null) { mSharedPreferencesEditor = SharedPreferences().edit(); }

            return mSharedPreferencesEditor;
        }



    }
}
