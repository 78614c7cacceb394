/*
 * A serializable store of UI presets for one solution: built-in presets in UIPresets, user presets
 * in UIPresets_User, and Controls, a snapshot of which controls exist. Combined indexes count
 * built-in presets first and user presets after, as UIAllPresetNames shows. Only the user list
 * goes to shared preferences, as JSON under the key "UIPresets_User" in a preferences section
 * named by GUID. ToJson serializes the whole object. Each description class records one control by
 * PGUID together with its value.
 */
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nodes.UIPresets
{
    public class UIPresetData
    {
        /// <summary>
        /// "UI" followed by the GUID's 32 hex digits with hyphens removed. It names the preferences
        /// section, so each data set keeps its own saved user presets. An object loaded from JSON
        /// gets its GUID from the JSON.
        /// </summary>
        public string GUID { get; set; } = "UI"+Guid.NewGuid().ToString().Replace(" ", "").Replace("-", "");

        public double Version { get; set; }

        public List<UIPreset> UIPresets { get; set; } = new List<UIPreset>();
        public List<UIPreset> UIPresets_User { get; set; } = new List<UIPreset>();
        /// <summary>
        /// Filled by StoreControls. SaveUserPreset reads this list to know which nodes to capture.
        /// </summary>
        public UIPreset Controls { get; internal set; } = new UIPreset();

        SharedPreferencesInterface mSharedPreferences;
        SharedPreferencesInterface_Editor mSharedPreferencesEditor;
        /// <summary>
        /// Resolves the preferences section through ServiceLocator on every call, with mode 0, and
        /// keeps the latest result.
        /// </summary>
        public SharedPreferencesInterface SharedPreferences()
        {
            mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(GUID, 0);
            return mSharedPreferences;
        }

        /// <summary>
        /// The editor is created on first use and reused for every later save.
        /// </summary>
        public SharedPreferencesInterface_Editor Editor()
        {
            if (mSharedPreferencesEditor == null)
                mSharedPreferencesEditor = SharedPreferences().edit();

            return mSharedPreferencesEditor;
        }

        /// <summary>
        /// A missing key yields "" and leaves the current user list untouched.
        /// </summary>
        public void LoadUserPresetsFromPrefs()
        {
            string strUIPresetData_User = SharedPreferences().getString("UIPresets_User", "");
            // JSON that fails to parse is ignored, and the list keeps its previous contents.
            if (!strUIPresetData_User.Equals(""))
                try
                {
                    this.UIPresets_User = JsonConvert.DeserializeObject<List<UIPreset>>(strUIPresetData_User);
                }
                catch (Exception)
                {

                }

        }

        /// <summary>
        /// Writes the whole user list as one JSON string, replacing any earlier value under the
        /// same key.
        /// </summary>
        public void SaveUserPresetsToPrefs()
        {
            var editor = Editor();
            editor.putString("UIPresets_User", JsonConvert.SerializeObject(UIPresets_User));
        }

        /// <summary>
        /// Names are in list order and may repeat or be null, since nothing checks them.
        /// </summary>
        public List<string> UIPresetNames => this.UIPresets.Select(o => o.Name).ToList();

        public List<string> UIPresetUserNames => this.UIPresets_User.Select(o=>o.Name).ToList();
        /// <summary>
        /// Built-in names come first. With 3 built-in and 2 user presets, combined index 3 is the
        /// first user preset, matching how LoadUIPreset splits its index.
        /// </summary>
        public List<string> UIAllPresetNames => this.UIPresetNames.Concat(this.UIPresetUserNames).ToList();

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Clears both lists in memory only. Saved user presets stay stored until
        /// SaveUserPresetsToPrefs runs, and Controls is kept.
        /// </summary>
        public void DeleteAll()
        {
            this.UIPresets.Clear();
            this.UIPresets_User.Clear();
        }
    }

    /// <summary>
    /// One named snapshot. On load, each entry is matched to a node by its PGuid.
    /// </summary>
    public class UIPreset
    {
        public string Name { get; set; }
        public List<NodeBooleanDescription> NodeBooleanList { get; set; } = new List<NodeBooleanDescription>();
        public List<NodeUserSliderDescription> NodeUserSliderList { get; set; } = new List<NodeUserSliderDescription>();

        public List<NodeUserOccurrenceSliderDescription> NodeUserOccurrenceSliderList { get; set; } = new List<NodeUserOccurrenceSliderDescription>();
    }

    /// <summary>
    /// Value holds a NodeBoolean's Active flag when captured and is written back to it when loaded.
    /// </summary>
    public class NodeBooleanDescription
    {
        public bool Value { get; set; }
        public bool UserPreset { get; set; }
        public string PGuid { get; set; } = "";
        public string VariableName { get; set; } = "";

    }

    /// <summary>
    /// Presets for user slider node controls
    /// </summary>
    public class NodeUserSliderDescription
    {
        /// <summary>
        /// The current value of the user slider
        /// </summary>
        public float Value { get; set; }
        /// <summary>
        /// Is this a user defined preset? True/False
        /// </summary>
        public bool UserPreset { get; set; }
        /// <summary>
        /// The node PGUID
        /// </summary>
        public string PGuid { get; set; } = "";
        /// <summary>
        /// Node variable name
        /// </summary>
        public string VariableName { get; set; } = "";

    }
    /// <summary>
    /// Presets for occurrence sliders
    /// </summary>
    public class NodeUserOccurrenceSliderDescription
    {
        /// <summary>
        /// The current position of the occurrence slider
        /// </summary>
        public float Pos { get; set; }

        /// <summary>
        /// Is this a user defined preset? True/False
        /// </summary>
        public bool UserPreset { get; set; }
        /// <summary>
        /// The node PGUID
        /// </summary>
        public string PGuid { get; set; } = "";
        /// <summary>
        /// Node variable name
        /// </summary>
        public string VariableName { get; set; } = "";

    }
}
