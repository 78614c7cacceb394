/*
 * Plain theme record; each instance draws a new UniqueID from ThemesModel.GetStaticNewID when
 * constructed, and setting UniqueID replaces it.
 */
using System;

namespace HueDisco.AppCorePortable.ModelThemes
{
    public class ThemeBaseItem : ThemeBaseInterface
    {
        public string Name { get; set; } = "";
        public string Icon { get; set; } = "";
        public int UniqueID { get; set; } = ThemesModel.GetStaticNewID();
        public ThemeType Type { get; set; }
        public int SolutionIndex{ get; set; }
        public bool UserGenerated { get; set; }
    }
}
