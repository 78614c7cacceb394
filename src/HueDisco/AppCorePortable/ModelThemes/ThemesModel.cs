/*
 * Keeps the theme lists the app offers for mood, disco, strobe, beat and palette modes, and
 * persists the user's own palettes as JSON in shared preferences. The constructor reads the stored
 * JSON into Data, or seeds demo palettes when nothing is stored, and then builds the lists: fixed
 * built-in entries first, followed by every user palette appended to all five lists.
 * AddNewUserTheme extends Data and the lists together, and Save writes Data back, so a palette
 * added at runtime is stored only once Save runs. GetPaletteThemeByUniqueID looks palettes up by
 * ID across built-in and user entries.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.SharedPreferences;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace HueDisco.AppCorePortable.ModelThemes
{
    /// <summary>
    /// Builds the theme lists for mood, disco, strobe, beat and palette, adding the saved user
    /// palettes to each; only the user palettes are persisted.
    /// </summary>
    public class ThemesModel : BaseSharedPrefs
    {
        /// <summary>
        /// Preference keys: the JSON of Data is stored under the first, and a version string is
        /// read from the second.
        /// </summary>
        private static string ThemesUserDataPrefsName = "ThemesUserData";
        private static string ThemesUserDataPrefsVersionName = "ThemesUserDataVersion";
        /// <summary>
        /// Solution index shared by every palette theme, built-in or user made.
        /// </summary>
        public static int PaletteSolutionIndex = 50;
        /// <summary>
        /// Null until loadUserData runs; after construction it holds the user palettes that Save
        /// serializes.
        /// </summary>
        public ThemesModelData Data;
        /// <summary>
        /// Process-wide counter; IDs restart at 1 on each launch, so a UniqueID is only unique
        /// within one run.
        /// </summary>
        private static int staticUniqueIDCounter = 0;
        /// <summary>
        /// Starts as "1.1", but loadUserData replaces it with the stored value, or with "" when no
        /// version was ever stored.
        /// </summary>
        private string version = "1.1";
        private string userData = "";
        /// <summary>
        /// Increments before returning, so the first call in a run yields 1 and the second yields
        /// 2.
        /// </summary>
        public static int GetStaticNewID() { staticUniqueIDCounter++; return staticUniqueIDCounter; }


        // List with all themes
        public List<ThemeBaseInterface> MoodThemes = new List<ThemeBaseInterface>();
        // List with disco themes
        public List<ThemeBaseInterface> DiscoThemes = new List<ThemeBaseInterface>();
        // List with all strobe themes
        public List<ThemeBaseInterface> StrobeThemes = new List<ThemeBaseInterface>();
        // List with all beat themes
        public List<ThemeBaseInterface> BeatThemes = new List<ThemeBaseInterface>();
        /// <summary>
        /// Typed as ThemeUserPalette rather than the interface, so only palette themes can go in
        /// this list.
        /// </summary>
        public List<ThemeUserPalette> PaletteThemes = new List<ThemeUserPalette>();

        /// <summary>
        /// Order matters: ConstructThemes walks Data.UserPaletteThemes, so the user data must be
        /// loaded first.
        /// </summary>
        public ThemesModel() : base("ThemesModelPrefs", false)
        {
            loadUserData();
            ConstructThemes();
        }

        private void loadUserData()
        {
            // Both keys default to the empty string, which is exactly what the first-run check
            // below tests.
            version = Prefs.getString(ThemesUserDataPrefsVersionName, "");
            userData = Prefs.getString(ThemesUserDataPrefsName, "");
            // An empty stored string means first run, which seeds the demo palettes; corrupt JSON
            // instead yields an empty Data with no demos.
            if (!userData.Equals(""))
            {
                try
                {
                    // Logs the whole stored JSON before parsing it.
                    Dlog.s("UserData:");
                    Dlog.s(userData);
                    // Deserializes the saved model in one step; any exception thrown here falls to
                    // the catch below.
                    Data = JsonConvert.DeserializeObject<ThemesModelData>(userData);
                } catch(Exception)
                {
                    // A parse failure drops the stored palettes for this run, and because Save
                    // writes Data, the next Save replaces the stored string with this empty model.
                    Data = new ThemesModelData();
                }
            }
            else
            {
                // The demo palettes are marked UserGenerated and set no SolutionIndex, which
                // ConstructThemes assigns later; they reach storage only when Save runs.
                Data = new ThemesModelData();

                // Demo user palette themes
                Data.UserPaletteThemes.Add(new ThemeUserPalette()
                {
                    Name = "Jungle",
                    UserGenerated = true,
                    Colors =  new List<int>(new int[] {
                        -3932416,
                        -16396799,
                        -16079337,
                        -16742851,
                        -15440833,
                        -3961548,
                        -10071266,
                        -13460550
                    })
                });

                Data.UserPaletteThemes.Add(new ThemeUserPalette()
                {
                    Name = "Desert",
                    UserGenerated = true,
                    Colors = new List<int>(new int[] {
                        -290251,
                        -2986973,
                        -5484772,
                        -7262703
                    })
                });

                Data.UserPaletteThemes.Add(new ThemeUserPalette()
                {
                    Name = "Relaxing Spa",
                    UserGenerated = true,
                    Colors = new List<int>(new int[] {
                        -6094958,
                        -13369366,
                        -6821377,
                        -9452033,
                        -13853185
                    })
                });

                Data.UserPaletteThemes.Add(new ThemeUserPalette()
                {
                    Name = "Japanese Garden",
                    UserGenerated = true,
                    Colors = new List<int>(new int[] {
                        -458866,
                        -1903772,
                        -7100880,
                        -12031466,
                        -13157100
                    })
                });

            }
        }

        private void ConstructThemes()
        {
                // The three built-in palettes are single objects shared by the disco, strobe, beat
                // and palette lists, so any change to one, such as its SolutionIndex, shows in
                // every list that holds it.
                var eightiesThemeTemp = new ThemeUserPalette()
                {
                    Name = "Eighties Disco",
                    SolutionIndex = ThemesModel.PaletteSolutionIndex,
                    UserGenerated = false,
                    Type = ThemeType.Palette,
                    Icon = "theme_80s_disco",
                    Colors = new List<int>(new int[] {
                        -7913216,
                        -487936,
                        -9109499,
                        -3470592,
                        -8781696,
                        -1244948,
                        -9830238,
                        -7929647,
                        -16056159,
                        -16774434,
                        -16758913,
                        -16741170,
                        -16028416,
                        -15946496,
                        -8688896,
                        -2114560
                    })
                };

                var reggaeThemeTemp = new ThemeUserPalette()
                {
                    Name = "Reggae",
                    SolutionIndex = ThemesModel.PaletteSolutionIndex,
                    UserGenerated = false,
                    Type = ThemeType.Palette,
                    Icon = "theme_reggae",
                    Colors = new List<int>(new int[] {
                        -7012344,
                        -7905536,
                        -16749809,
                        -327680,
                        -87552,
                        -15424000
                    })
                };

                var policeThemeTemp = new ThemeUserPalette()
                {
                    Name = "Police",
                    SolutionIndex = ThemesModel.PaletteSolutionIndex,
                    UserGenerated = false,
                    Type = ThemeType.Palette,
                    Icon = "theme_police",
                    Colors = new List<int>(new int[] {
                        -1245143,   //politierood
                        -16770832   //politieblauw
                    })
                };

                // Shared by the mood, strobe and beat lists; the disco list gets its own Color
                // Gradient item with SolutionIndex 0 instead.
                var gradientTheme = new ThemeBaseItem()
                {
                    Name = "Color Gradient",
                    SolutionIndex = 37,
                    UserGenerated = false,
                    Icon = "theme_gradient"
                };

                // Clearing first means each list holds only what this call adds. Each mood
                // built-in has its own SolutionIndex, running from 37 to 46, rather than the
                // shared palette index.
                MoodThemes.Clear();
                MoodThemes.Add(gradientTheme); 
                MoodThemes.Add(new ThemeBaseItem() { Name = "Sunrise", SolutionIndex = 38, UserGenerated = false, Icon = "theme_sunset" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Love Shack", SolutionIndex = 39, UserGenerated = false, Icon = "theme_love_shack" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Candle Light", SolutionIndex = 40, UserGenerated = false, Icon = "theme_candle_light" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Reggae", SolutionIndex = 41, UserGenerated = false, Icon = "theme_reggae" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Rain Drops", SolutionIndex = 42, UserGenerated = false, Icon = "theme_rain" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Eighties Disco", SolutionIndex = 43, UserGenerated = false, Icon = "theme_80s_disco" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Police", SolutionIndex = 44, UserGenerated = false, Icon = "theme_police" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Christmas FX", SolutionIndex = 45, UserGenerated = false, Icon = "theme_christmas_fx" });
                MoodThemes.Add(new ThemeBaseItem() { Name = "Complementary", SolutionIndex = 46, UserGenerated = false, Icon = "theme_complementary" });

                // Built-ins fill the front of each list, so user palettes start right after them.
                // With two stored palettes, the disco list has its 4 built-ins at positions 0 to 3
                // and the palettes at 4 and 5, while in the mood list they sit at 10 and 11.
                DiscoThemes.Clear();
                DiscoThemes.Add(new ThemeBaseItem() { Name = "Color Gradient", SolutionIndex = 0, UserGenerated = false, Icon = "theme_gradient" });
                DiscoThemes.Add(eightiesThemeTemp);
                DiscoThemes.Add(reggaeThemeTemp);
                DiscoThemes.Add(policeThemeTemp);

                StrobeThemes.Clear();
                StrobeThemes.Add(gradientTheme);
                StrobeThemes.Add(eightiesThemeTemp);
                StrobeThemes.Add(reggaeThemeTemp);
                StrobeThemes.Add(policeThemeTemp);

                // The palette list has no gradient entry, only the three built-in palettes, so its
                // first user palette is at position 3.
                PaletteThemes.Clear();
                PaletteThemes.Add(eightiesThemeTemp);
                PaletteThemes.Add(reggaeThemeTemp);
                PaletteThemes.Add(policeThemeTemp);

                BeatThemes.Clear();
                BeatThemes.Add(gradientTheme);
                BeatThemes.Add(eightiesThemeTemp);
                BeatThemes.Add(reggaeThemeTemp);
                BeatThemes.Add(policeThemeTemp);

                // Stored SolutionIndex values are overwritten so every user palette uses the
                // current palette solution.
                foreach (ThemeUserPalette userTheme in Data.UserPaletteThemes)
                {
                    userTheme.SolutionIndex = ThemesModel.PaletteSolutionIndex;
                    this.AddToLists(userTheme);
                }
        }

        /// <summary>
        /// A user palette goes into all five lists, so the same object is shared by every mode.
        /// </summary>
        private void AddToLists(ThemeUserPalette userTheme)
        {
            // Each list gets the palette appended at its end, so the positions of existing entries
            // do not move.
            MoodThemes.Add(userTheme);
            DiscoThemes.Add(userTheme);
            StrobeThemes.Add(userTheme);
            BeatThemes.Add(userTheme);
            PaletteThemes.Add(userTheme);
        }

        /// <summary>
        /// Adds to Data and to all lists together, keeping them in step; the SolutionIndex stays as
        /// the caller set it, and nothing is stored until Save.
        /// </summary>
        public void AddNewUserTheme(ThemeUserPalette userTheme)
        {
            Data.UserPaletteThemes.Add(userTheme);
            AddToLists(userTheme);
        }

        /// <summary>
        /// Writes only Data; the version key read in loadUserData is never written here.
        /// </summary>
        public override void Save()
        {
            // Serializes Data rather than the lists, so the built-in themes are never written to
            // preferences.
            var json = JsonConvert.SerializeObject(Data);
            // Commits the JSON under the ThemesUserData key, replacing any earlier value.
            Editor.putString(ThemesUserDataPrefsName, json).commit();
        }

        /// <summary>
        /// Returns null when no palette has the ID; the first match wins if IDs collide.
        /// </summary>
        public ThemeUserPalette GetPaletteThemeByUniqueID(int uniqueID)
        {
            // Linear scan over built-in and user palettes alike, in list order.
            for (var i = 0; i < PaletteThemes.Count; i++)
            {
                if (PaletteThemes[i].UniqueID == uniqueID)
                {
                    return PaletteThemes[i];
                }
            }
            return null;
        }
    }
}
