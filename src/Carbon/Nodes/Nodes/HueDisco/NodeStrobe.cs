/*
 * Runs a strobe by alternating on each processed Update between lighting one lamp and darkening
 * the lamp lit just before. Darkening means switching it off, or setting a dim fixed color when
 * BlackLight is set. prevLight links the two steps: when set, the step darkens that lamp and
 * clears it; when empty, the step picks the next lamp in list order or at random and colors it by
 * StrobeMode. With SkipBeat, every other active Update returns early, halving the rate.
 * StrobePositionMode chooses the lamp list, turns every command into "g" in All mode, and is kept
 * in step with PickRandom.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Time;
using LibPortable_v2.LightCommands.Enums;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using System;
using System.Collections.Generic;

namespace Carbon.Nodes.Nodes.HueDisco
{
    public class NodeStrobe : NodeBaseTick
    {
        private static Random random = new Random();
        Random rnd = new Random();
        int blackLightColor = unchecked((int)0xff0b0016);
        /// <summary>
        /// An empty prevLight means the next step lights a new lamp. Otherwise the next step must
        /// darken that lamp.
        /// </summary>
        string prevLight = "";
        string currentLight = "";
        /// <summary>
        /// The most recently darkened lamp, passed to RandomUniqueLight when lamps are picked at
        /// random.
        /// </summary>
        string oldLight = "";
        bool state = true;
        private bool active = true;
        [PropIn]
        public bool Active { get => active; set => active = value; }

        private bool skipBeat = true;
        [PropIn]
        public bool SkipBeat { get => skipBeat; set => skipBeat = value; }

        private LightsPositionTypes strobePositionMode = LightsPositionTypes.None;
        [PropEditor]
        public LightsPositionTypes StrobePositionMode
        {
            get => strobePositionMode;
            set
            {
                strobePositionMode = value;
                // Only Random mode turns random picking on. The field is set directly, so
                // PickRandom's setter does not run and the two setters do not call each other.
                pickRandom = strobePositionMode == LightsPositionTypes.Random;

            }
        }

        public override void Update()
        {
            if (!Enabled)
            {
                return;
            }
            if (Active)
            {
                // loopCount alternates 1, 0, 1, 0, starting at 1. With skipBeat the 1 ticks
                // return, so the first active Update does nothing.
                loopCount++;
                if (loopCount > 1)
                {
                    loopCount = 0;
                }
                if (skipBeat && loopCount == 1)
                {
                    return;
                }
                if (NodeLightPlatform.CurrentLightSystem == null)
                {
                    return;
                }
                // None and Random use the current selection. Every other mode uses the list
                // ordered for that position.
                if (strobePositionMode == LightsPositionTypes.None || strobePositionMode == LightsPositionTypes.Random)
                {
                    lightsIdentifiers = NodeLightPlatform.CurrentLightSystem.SelectedLightsIdentifiers();
                }
                else
                {
                    lightsIdentifiers = NodeLightPlatform.CurrentLightSystem.PositionOrderedLightsList(strobePositionMode);
                }
                lightsCount = lightsIdentifiers.Count;
                // Returns before prevLight is touched, so a pending darken step waits until lamps
                // are available again.
                if (lightsCount == 0)
                {
                    return;
                }
                if (!prevLight.Equals(""))
                {
                    // In black-light mode the previous lamp stays on with a fixed hue at low
                    // brightness instead of switching off.
                    if (BlackLight)
                    {
                        LightCmd keyCmd2 = new LightCmd
                        {
                            Action = "sl",
                            LightIdentifier = prevLight,
                            Priority = priority,
                            LifeSpan = 0,
                            Hue = 267.99f,
                            Bri = 0.03125f,
                            Sat = 1,
                            On = true,
                            Transitiontime = 0,
                            KeyType = MelnoVex.LibPortable.LightCommands.LightCmd.Type.timed_key
                        };
                        ExecuteCmd(keyCmd2);

                    }
                    else
                    {
                        var keyCmd = new LightCmd()
                        {
                            Action = "sl",
                            LightIdentifier = prevLight,
                            Priority = priority,
                            LifeSpan = 0,
                            On = false,
                            Transitiontime = 0
                        };
                        ExecuteCmd(keyCmd);
                    }
                    oldLight = prevLight;
                    Dlog.v("old light", oldLight);
                    prevLight = "";
                }
                else
                {
                    if (!PickRandom)
                    {
                        // Example with 3 lamps: the index goes 0, 1, 2 and then wraps to 0. If the
                        // list shrank below the index, currentLight keeps its old value for this
                        // step and the index resets.
                        if (linearIndex < lightsCount)
                        {
                            currentLight = lightsIdentifiers[linearIndex];
                            linearIndex++;
                        }
                        if (linearIndex >= lightsCount)
                        {
                            linearIndex = 0;
                        }
                    }
                    else
                    {
                        // A random lamp comes from the light system itself, not from
                        // lightsIdentifiers.
                        currentLight = NodeLightPlatform.CurrentLightSystem.RandomUniqueLight(oldLight);
                    }

                    LightCmd keyCmd;
                    switch (strobeMode)
                    {
                        case StrobeTypes.White:
                            keyCmd = new LightCmd(-1, true, 0)
                            {
                                Action = "sl",
                                LightIdentifier = currentLight,
                                Priority = priority,
                                LifeSpan = 0,
                                Transitiontime = 0,
                                On = true,
                                KeyType = LightCmd.Type.timed_key
                            };
                            ExecuteCmd(keyCmd);
                            break;
                        case StrobeTypes.Rainbow:
                            keyCmd = new LightCmd()
                            {
                                Action = "sl",
                                LightIdentifier = currentLight,
                                Priority = priority,
                                LifeSpan = 0,
                                Transitiontime = 0,
                                On = true,
                                KeyType = LightCmd.Type.timed_key
                            };
                            // Rainbow draws a random hue over the full 0 to 360 range, at full
                            // brightness and saturation.
                            keyCmd.RndHue(0, 360);
                            keyCmd.Bri = 1;
                            keyCmd.Sat = 1;
                            ExecuteCmd(keyCmd);
                            break;
                        case StrobeTypes.NewColor:
                            keyCmd = new LightCmd(NewColor, true, 0)
                            {
                                Action = "sl",
                                LightIdentifier = currentLight,
                                Priority = priority,
                                LifeSpan = 0,
                                KeyType = LightCmd.Type.timed_key
                            };
                            ExecuteCmd(keyCmd);
                            break;
                        case StrobeTypes.CustomColor:
                            keyCmd = new LightCmd(CustomColor, true, 0)
                            {
                                Action = "sl",
                                LightIdentifier = currentLight,
                                Priority = priority,
                                LifeSpan = 0,
                                KeyType = LightCmd.Type.timed_key
                            };
                            ExecuteCmd(keyCmd);
                            break;
                        case StrobeTypes.Theme:
                            // Theme and DiscoTheme run the same code. With UsePalette and an empty
                            // UserColors nothing is sent, but prevLight is still set below, so the
                            // next step darkens that lamp anyway.
                            if (UsePalette)
                            {
                                if (UserColors.Count > 0)
                                {
                                    keyCmd = GetUserColorsKey();
                                    keyCmd.LightIdentifier = currentLight;
                                    ExecuteCmd(keyCmd);
                                }
                            }
                            else
                            {
                                keyCmd = new LightCmd()
                                {
                                    Action = "sl",
                                    LightIdentifier = currentLight,
                                    Priority = priority,
                                    LifeSpan = 0,
                                    Transitiontime = 0,
                                    On = true,
                                    KeyType = LightCmd.Type.timed_key
                                };
                                // HueMin and HueMax are fractions of the hue circle. The defaults
                                // of 0 and 1 span 0 to 360.
                                keyCmd.Hue = GetRandomFloat(HueMin * 360, HueMax * 360);
                                keyCmd.Bri = 1;
                                keyCmd.Sat = 1;
                                ExecuteCmd(keyCmd);
                            }
                            break;
                        case StrobeTypes.BlackLight:
                            keyCmd = new LightCmd()
                            {
                                Action = "sl",
                                LightIdentifier = currentLight,
                                Priority = priority,
                                LifeSpan = 0,
                                Transitiontime = 0,
                                On = true,
                                KeyType = LightCmd.Type.timed_key
                            };
                            // The same fixed hue as the black-light darken command, but at full
                            // brightness.
                            keyCmd.Hue = 267.99f;
                            keyCmd.Bri = 1;
                            keyCmd.Sat = 1;
                            ExecuteCmd(keyCmd);
                            break;
                        case StrobeTypes.DiscoTheme:
                            if (UsePalette)
                            {
                                if (UserColors.Count > 0)
                                {
                                    keyCmd = GetUserColorsKey();
                                    keyCmd.LightIdentifier = currentLight;
                                    ExecuteCmd(keyCmd);
                                }
                            }
                            else
                            {
                                keyCmd = new LightCmd()
                                {
                                    Action = "sl",
                                    LightIdentifier = currentLight,
                                    Priority = priority,
                                    LifeSpan = 0,
                                    Transitiontime = 0,
                                    On = true,
                                    KeyType = LightCmd.Type.timed_key
                                };
                                keyCmd.Hue = GetRandomFloat(HueMin * 360, HueMax * 360);
                                keyCmd.Bri = 1;
                                keyCmd.Sat = 1;
                                ExecuteCmd(keyCmd);
                            }
                            break;
                    }
                    // Set even when no command went out, so the next step always darkens this
                    // lamp.
                    prevLight = currentLight;

                }
                state = !state;
            }
        }

        private void ExecuteCmd(LightCmd cmd)
        {
            // In All mode, every command, darken commands included, gets action "g", the action
            // NodeMoodPalette uses for a command without a light identifier.
            if (strobePositionMode == LightsPositionTypes.All)
            {
                cmd.Action = "g";
            }
            NodeLightPlatform.ExecuteLightCmd(cmd, Solution.Index);
        }

        public void PickNewColor()
        {
            // A random hue at full saturation and brightness, stored in NewColor for the NewColor
            // strobe mode.
            NewColor = AColor.HSBtoColor(new float[] { (float)rnd.NextDouble(), 1f, 1f });
        }

        private LightCmd GetUserColorsKey()
        {
            LightCmd keyCmd = new LightCmd();
            // Clamps the index in case UserColors shrank since the last pick.
            if (userColorIndex >= UserColors.Count)
            {
                userColorIndex = 0;
            }
            // PickRandom also randomizes the palette index. In order, 3 colors give 0, 1, 2, 0.
            var colorIndex = PickRandom ? rnd.Next(UserColors.Count) : userColorIndex;
            keyCmd.Hue = AColor.hue(UserColors[colorIndex]) * 360;
            // Unlike NodeMoodPalette, saturation and brightness are not scaled by any slider here.
            keyCmd.Sat = AColor.saturation(UserColors[colorIndex]);
            keyCmd.Bri = AColor.brightness(UserColors[colorIndex]);
            keyCmd.OffsetBri(0.15f).OffsetSat(0.15f);
            keyCmd.On = true;
            keyCmd.Priority = Priority;
            keyCmd.Transitiontime = 0;
            keyCmd.Action = "sl";
            keyCmd.LifeSpan = 0; 
            userColorIndex++;
            if (userColorIndex >= UserColors.Count)
            {
                userColorIndex = 0;
            }
            return keyCmd;
        }

        private int userColorIndex = 0;

        private int priority = 0;

        [PropEditor]
        public int Priority { get => priority; set => priority = value; }

        [PropEditor]
        public bool DiscardLowerPriorityKeysWhenPlaying { get => discardLowerPriorityKeysWhenPlaying; set => discardLowerPriorityKeysWhenPlaying = value; }

        private StrobeTypes strobeMode = StrobeTypes.White;
        [PropEditor]
        public StrobeTypes StrobeMode
        {
            get => strobeMode;
            set
            {
                strobeMode = value;
                NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
                ChangeColors();
            }
        }

        private void ChangeColors()
        {
        }

        private bool pickRandom = false;
        [PropIn]
        public bool PickRandom
        {
            get => pickRandom;
            set
            {
                pickRandom = value;
                if (pickRandom)
                {
                    // Turning PickRandom off always selects None, which discards any ordered
                    // position mode chosen earlier.
                    strobePositionMode = LightsPositionTypes.Random;
                }
                else
                {
                    strobePositionMode = LightsPositionTypes.None;
                }
            }
        }
        private bool blackLight = false;
        [PropIn]
        public bool BlackLight
        {
            get => blackLight;
            set
            {
                NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
                blackLight = value;
                NodeLightPlatform.CurrentLightSystem?.resetOnOffMap();
            }
        }


        float speed = 1;
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "Speed")]
        [PropIn]
        public float Speed { get => speed; set => speed = value; }

        List<int> userColors = new List<int>()
    {

    };
        [PropIn]
        public List<int> UserColors { get => userColors; set => userColors = value; }
        int customColor = -1;

        [PropIn]
        public int CustomColor { get => customColor; set => customColor = value; }

        public float HueMax { get; set; } = 1f;

        int newColor = -1;
        [PropIn]
        [PropEditor]
        public int NewColor { get => newColor; set => newColor = value; }

        public float HueMin { get; set; }

        public bool UsePalette { get; set; }

        private bool discardLowerPriorityKeysWhenPlaying;

        private int linearIndex;

        private int loopCount;

        private float GetRandomFloat(float minimum, float maximum)
        {
            return (float)(random.NextDouble() * (maximum - minimum) + minimum);
        }

        private int lightsCount;

        /// <summary>
        /// Refilled on every processed step from either the selection or the position-ordered list.
        /// </summary>
        private List<string> lightsIdentifiers = new List<string>();
    }
}
