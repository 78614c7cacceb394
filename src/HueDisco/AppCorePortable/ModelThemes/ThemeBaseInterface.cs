/*
 * Defines the theme kinds and the members every theme exposes; the later ThemeType names reuse the
 * three base values.
 */
using System;
namespace HueDisco.AppCorePortable.ModelThemes
{
    public enum ThemeType
    {
        BaseItem,
        UserPalette,
        Palette,
        // The names the screens test, each pair naming both kinds of ThemeUserPalette.
        UserAmbient = Palette,
        UserDefined_ColorList = Palette,
        UserDefined_Features = UserPalette,
        ColourLoversPalette = Palette,
        BeatPalette = UserPalette
    }
    public interface ThemeBaseInterface
    {
        ThemeType Type { get; set; }
        string Name { get; set; }
        int SolutionIndex { get; set; }
        Boolean UserGenerated { get; set; }
        string Icon { get; set; }
        int UniqueID { get; set; }
    }
}
