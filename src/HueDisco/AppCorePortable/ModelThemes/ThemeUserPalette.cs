/*
 * User-made palette theme that stores colours as ints, plus a flag for random or in-order picking.
 * Json.NET saves the palette through the private colors field under the name "Colors".
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace HueDisco.AppCorePortable.ModelThemes
{
    public class ThemeUserPalette : ThemeBaseInterface
    {
        public string Name { get; set; } = "";
        public ThemeType Type { get; set; } = ThemeType.UserPalette;
        public string Icon { get; set; } = "";
        public int SolutionIndex { get; set; } = ThemesModel.PaletteSolutionIndex;

        /// <summary>
        /// Public field, so Json.NET saves it along with the properties. TogglePickOrder flips it.
        /// </summary>
        public bool PickOrderRandomly = false;

        public int UniqueID { get; set; } = ThemesModel.GetStaticNewID();
        public bool UserGenerated { get; set; } = true;

        /// <summary>
        /// Ignored by Json.NET so the fallback list below is never written to saved data.
        /// </summary>
        [JsonIgnore]
        public List<int> Colors
        {
            get {
                if(colors == null || colors.Count == 0)
                {
                    // A null or empty palette yields a new one-element list, so callers never see
                    // zero colours. Adding to this returned list does not change the stored
                    // palette.
                    return new List<int>(new int[] { -65536 });
                }
                return colors;
            }
            set {
                colors = value;
            }
        }

        /// <summary>
        /// Serialized in place of the Colors property, so the actual stored list is written and
        /// read, including when it is empty.
        /// </summary>
        [JsonProperty(PropertyName = "Colors")]
        private List<int> colors = new List<int> { };

        public ThemeUserPalette()
        {
            Type = ThemeType.UserPalette;
            UserGenerated = true;
        }

        public void TogglePickOrder()
        {
            this.PickOrderRandomly = !this.PickOrderRandomly;
        }
        public bool IsPickOrderRandomly()
        {
            return this.PickOrderRandomly;
        }
        public bool IsPickOrderInorder()
        {
            return !this.PickOrderRandomly;
        }
    }
}
