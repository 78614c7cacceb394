/*
 * Container for the list of user palette themes, with a Version string that starts at "1.0".
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace HueDisco.AppCorePortable.ModelThemes
{
    public class ThemesModelData
    {
        public string Version = "1.0";
        public List<ThemeUserPalette> UserPaletteThemes = new List<ThemeUserPalette>();
    }
}
