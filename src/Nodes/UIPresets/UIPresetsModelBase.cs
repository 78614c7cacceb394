/*
 * Captures and restores presets of UI control values for one solution. StoreControls records which
 * slider, occurrence slider and switch nodes the UI exposes into Data.Controls. SaveUserPreset
 * then reads those nodes' current values, while SaveUIasPreset reads them from the UI nodes, and
 * both store the snapshot in a preset list. LoadUIPreset takes an index counting built-in presets
 * first and then user presets, applies each stored value to the node with the same PGUID, either
 * at once or animated, and publishes EventUIPresetLoaded. currentPreset records the last load, and
 * PlayNextRandomPreset uses it to choose a different preset.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Nodes.Nodes.UIBuilder;
using Nodes.UIPresets;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Nodes.UIPresets
{
    public class UIPresetsModelBase
    {
        /// <summary>
        /// Refer to this node to get all the attached ui controls
        /// </summary>
        public ISolution ICurrentSolution { get; set; }

        /// <summary>
        /// Holds both preset lists and the Controls snapshot that SaveUserPreset depends on.
        /// </summary>
        public UIPresetData Data = new UIPresetData();

        /// <summary>
        /// Run by Reload. When it is null, Reload does nothing.
        /// </summary>
        public Action OnReloadData;

        /// <summary>
        /// The combined index, set only by LoadUIPreset. For a user preset it keeps the combined
        /// value even after currentPreset has been overwritten with the position inside the list.
        /// </summary>
        public int LoadedPresetIndex { get; set; } = -1;

        /// <summary>
        /// With 3 built-in and 2 user presets, LoadUIPreset(4) leaves currentPreset at 1, because
        /// LoadUIPresetFromList overwrites it, while LoadedPresetIndex is 4.
        /// </summary>
        int currentPreset;
        public int CurrentPreset => currentPreset;
        Random random = new Random();

        public UIPresetsModelBase(ISolution solutionView)
        {
            ICurrentSolution = solutionView;
        }

        /// <summary>
        /// Builds the preset from Data.Controls, so StoreControls must have run first or the preset
        /// comes out empty. Captured entries are marked as user presets.
        /// </summary>
        public void SaveUserPreset(string name, int index = -1)
        {
            UIPreset uiPreset = new UIPreset();
            uiPreset.Name = name;

            foreach (var usn in this.Data.Controls.NodeUserSliderList)
            {
                var usliderNode = ICurrentSolution.GetNodeByPGUIDAndType<NodeUserSlider>(usn.PGuid);
                if(usliderNode==null)
                {
                    Dlog.v("Error", "NodeUserSlider with "+usn.PGuid + " not found!!");
                    // break ends only this loop. Later sliders in Controls are skipped, but the
                    // occurrence sliders and switches are still captured.
                    break;
                }
                var usd = new NodeUserSliderDescription();
                usd.PGuid = usn.PGuid;
                usd.Value = usliderNode.UserValue;
                usd.UserPreset = true;
                uiPreset.NodeUserSliderList.Add(usd);

            }

            foreach (var uon in this.Data.Controls.NodeUserOccurrenceSliderList )
            {
                var oslider = ICurrentSolution.GetNodeByPGUIDAndType<NodeOccurrenceSlider>(uon.PGuid);
                if (oslider == null)
                {
                    Dlog.v("Error", "NodeOccurrenceSlider with " + uon.PGuid + " not found!!");
                    break;
                }
                var uosd = new NodeUserOccurrenceSliderDescription();
                uosd.PGuid = uon.PGuid;
                uosd.Pos = oslider.Pos;
                uosd.UserPreset = true;
                uiPreset.NodeUserOccurrenceSliderList.Add(uosd);
            }

            foreach (var bpn in this.Data.Controls.NodeBooleanList)
            {
                var boolNode = ICurrentSolution.GetNodeByPGUIDAndType<NodeBoolean>(bpn.PGuid);
                if (boolNode == null)
                {
                    Dlog.v("Error", "NodeBoolean with " + bpn.PGuid + " not found!!");
                    break;
                }
                var bd = new NodeBooleanDescription();
                bd.PGuid = bpn.PGuid;
                bd.Value = boolNode.Active;
                bd.UserPreset = true;
                uiPreset.NodeBooleanList.Add(bd);
            }

            // -1 appends. Any other index replaces that entry, and an index outside the list
            // throws ArgumentOutOfRangeException.
            if (index == -1)
                Data.UIPresets_User.Add(uiPreset);
            else
                Data.UIPresets_User[index] = uiPreset;

            // Writes the whole user list to preferences, not just the new preset.
            this.Data.SaveUserPresetsToPrefs();

        }
        /// <summary>
        /// Draws over the combined count until the draw differs from currentPreset. With 4 presets
        /// and currentPreset 2, it keeps drawing from 0 to 3 until it gets something other than 2.
        /// With one preset or none the loop is skipped, and currentPreset is loaded again, which
        /// applies nothing when no preset exists.
        /// </summary>
        internal void PlayNextRandomPreset(int fadeTimeInMs)
        {
            int newRndPreset = currentPreset;
            while (newRndPreset == currentPreset && Data.UIAllPresetNames.Count > 1)
            {
                newRndPreset = random.Next(this.Data.UIAllPresetNames.Count);
            }
            LoadUIPreset(newRndPreset, fadeTimeInMs);

        }

        /// <summary>
        /// Reads values from the UI nodes. A UI node whose target is missing contributes 0 or false
        /// and its stored PGUID. An index inside the chosen list replaces that entry; anything
        /// else, including -1, appends. Nothing is written to preferences here.
        /// </summary>
        public void SaveUIasPreset(string Name, bool UserDefined, int index = -1)
        {
            UIPreset uiPreset = new UIPreset();
            uiPreset.Name = Name;

            var userSliderNodes = this.ICurrentSolution.GetNodesByType<NodeUISlider>();
            foreach (var nuss in userSliderNodes)
            {
                var usd = new NodeUserSliderDescription();
                usd.PGuid = nuss.PGuid;
                usd.Value = nuss.UserValue;
                usd.UserPreset = UserDefined;
                uiPreset.NodeUserSliderList.Add(usd);
            }

            var occSliderNodes = this.ICurrentSolution.GetNodesByType<NodeUIOccurrenceSlider>();
            foreach (var nuos in occSliderNodes)
            {
                var uosd = new NodeUserOccurrenceSliderDescription();
                uosd.PGuid = nuos.PGuid;
                uosd.Pos = nuos.Pos;
                uosd.UserPreset = UserDefined;
                uiPreset.NodeUserOccurrenceSliderList.Add(uosd);
            }

            var booleanNodes = this.ICurrentSolution.GetNodesByType<NodeUISwitch>();
            foreach (var nusw in booleanNodes)
            {

                var bd = new NodeBooleanDescription();
                bd.PGuid = nusw.PGuid;
                bd.Value = nusw.State;
                bd.UserPreset = UserDefined;
                uiPreset.NodeBooleanList.Add(bd);
            }

            if (UserDefined)
            {
                if (index >= 0 && index < Data.UIPresets_User.Count)
                {
                    Data.UIPresets_User[index] = uiPreset;
                }
                else
                {
                    Data.UIPresets_User.Add(uiPreset);
                }
            }
            else
            {
                if (index >= 0 && index < Data.UIPresets.Count)
                {
                    Data.UIPresets[index] = uiPreset;
                }
                else
                {
                    Data.UIPresets.Add(uiPreset);
                }
            }
            // Prints the whole data set as JSON to standard output.
            Console.WriteLine(this.Data.ToJson());
        }

        /// <summary>
        /// Replaces Data.Controls with a snapshot named "UIControls" of every UI slider, occurrence
        /// slider and switch node. Values are stored too, with UserPreset left false.
        /// </summary>
        public void StoreControls()
        {
            var uiPreset = new UIPreset();
            uiPreset.Name = "UIControls";
            var userSliderNodes = this.ICurrentSolution.GetNodesByType<NodeUISlider>();
            foreach (var nuss in userSliderNodes)
            {
                var usd = new NodeUserSliderDescription();
                usd.PGuid = nuss.PGuid;
                usd.Value = nuss.UserValue;
                uiPreset.NodeUserSliderList.Add(usd);
            }

            var occSliderNodes = this.ICurrentSolution.GetNodesByType<NodeUIOccurrenceSlider>();
            foreach (var nuos in occSliderNodes)
            {
                var uosd = new NodeUserOccurrenceSliderDescription();
                uosd.PGuid = nuos.PGuid;
                uosd.Pos = nuos.Pos;
                uiPreset.NodeUserOccurrenceSliderList.Add(uosd);
            }

            var booleanNodes = this.ICurrentSolution.GetNodesByType<NodeUISwitch>();
            foreach (var nusw in booleanNodes)
            {

                var bd = new NodeBooleanDescription();
                bd.PGuid = nusw.PGuid;
                bd.Value = nusw.State;
                uiPreset.NodeBooleanList.Add(bd);
            }

            Data.Controls = uiPreset;
        }

        /// <summary>
        /// load ui preset and animate to it given the milliseconds
        /// </summary>
        /// <param name="index"></param>
        /// <param name="animMilliseconds"></param>
        /// <returns></returns>
        public UIPreset LoadUIPreset(int index, int animMilliseconds = 0)
        {

            // Both fields get the combined index first. LoadUIPresetFromList then overwrites
            // currentPreset with the position inside the chosen list.
            currentPreset = index;
            LoadedPresetIndex = index;
            // For example, with 3 built-in presets, index 4 becomes user index 1. An index past
            // both lists, or a negative one, applies nothing and returns null.
            if (index >= Data.UIPresets.Count)
            {
                index -= Data.UIPresets.Count;
                return LoadUIPresetFromList(index, Data.UIPresets_User, animMilliseconds);
            }
            else
            {
                return LoadUIPresetFromList(index, Data.UIPresets, animMilliseconds);
            }

        }
        /// <summary>
        /// load animated ui preset, given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public UIPreset LoadUIPresetAnimated(int index)
        {

            // Looks only at built-in presets, always animates over 2000 ms, and leaves
            // LoadedPresetIndex unchanged.
            return LoadUIPresetFromList(index, Data.UIPresets, 2000);

        }
        /// <summary>
        /// load user made ui preset, given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public UIPreset LoadUIPresetUser(int index)
        {

            // Looks only at user presets and applies values without animation.
            return LoadUIPresetFromList(index, Data.UIPresets_User, 0);

        }

        /// <summary>
        /// load ui preset from given presetlist, given index 
        /// and animation time in milliseconds
        /// </summary>
        /// <param name="index"></param>
        /// <param name="presetlist"></param>
        /// <param name="animateInMilliseconds"></param>
        /// <returns></returns>
        public UIPreset LoadUIPresetFromList(int index,List<UIPreset> presetlist, int animateInMilliseconds=0)
        {
            // Set even when the index turns out to be out of range.
            currentPreset = index;
            UIPreset uiPreset = null;
            if (index >= 0 && index < presetlist.Count)
            {
                uiPreset = presetlist[index];
                // Switches are set first, then sliders, then occurrence sliders. A PGUID with no
                // matching node is logged, and the rest of the preset still applies.
                foreach (var boolPreset in uiPreset.NodeBooleanList)
                {
                    var boolNode = ICurrentSolution.GetNodeByPGUIDAndType<NodeBoolean>(boolPreset.PGuid);
                    if(boolNode != null)
                    boolNode.Active = boolPreset.Value;
                    else
                        Dlog.e("UIPreset", "node with PrefsGUID:" + boolPreset.PGuid + " does not exist!");
                }

                foreach (var userSlider in uiPreset.NodeUserSliderList)
                {
                    var uSliderNode = ICurrentSolution.GetNodeByPGUIDAndType<NodeUserSlider>(userSlider.PGuid);
                    if (uSliderNode != null)
                    {
                        // A value is animated only when a time is given and the solution is not
                        // Idle. An idle solution gets the value at once.
                        if (animateInMilliseconds == 0 || ICurrentSolution.State == Carbon.Nodes.AppRuntime.NodeGraphBase.SolutionState.Idle)
                        { 
                            uSliderNode.UserValue = userSlider.Value;
                        }
                        else
                        {
                            uSliderNode.AnimateUserValue(userSlider.Value, animateInMilliseconds);
                        }
                    }
                    else
                        Dlog.e("UIPreset", "node with PrefsGUID:" + userSlider.PGuid + " does not exist!");

                }

                foreach (var occsPreset in uiPreset.NodeUserOccurrenceSliderList)
                {
                    var occsNode = ICurrentSolution.GetNodeByPGUIDAndType<NodeOccurrenceSlider>(occsPreset.PGuid);
                    if(occsNode != null)
                    {
                        if (animateInMilliseconds == 0 || ICurrentSolution.State == Carbon.Nodes.AppRuntime.NodeGraphBase.SolutionState.Idle)
                        {
                            occsNode.Pos = occsPreset.Pos;
                        }
                        else
                        {
                            occsNode.AnimatePos(occsPreset.Pos, animateInMilliseconds);
                        }
                    }
                    else
                        Dlog.e("UIPreset", "node with PrefsGUID:" + occsPreset.PGuid + " does not exist!");
                }

                // Published only when the index was valid. It carries the solution's index, the
                // position inside the list and that list's count.
                RedEventBus.Instance.Publish(new EventUIPresetLoaded(ICurrentSolution.Index, currentPreset, presetlist.Count));

            }
            // Null when the index was outside the list.
            return uiPreset;
        }

      

        /// <summary>
        /// An index out of range is ignored, but the user list is still saved to preferences.
        /// </summary>
        public void DeleteUIPreset_User(int index)
        {
            if (index >=0 && index < Data.UIPresets_User.Count)
            {
                this.Data.UIPresets_User.RemoveAt(index);
            }
            this.Data.SaveUserPresetsToPrefs();
        }

        public void Reload()
        {
            if(OnReloadData!=null)
                OnReloadData();
        }
    }
}
