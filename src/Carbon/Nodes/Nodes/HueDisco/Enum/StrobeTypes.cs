namespace Carbon.Nodes.Nodes.HueDisco.Enum
{
    /// <summary>
    /// What NodeStrobe flashes. The second group holds the names the strobe screen uses for the
    /// same modes.
    /// </summary>
    public enum StrobeTypes
    {
        White,
        Rainbow,
        NewColor,
        CustomColor,
        Theme,
        BlackLight,
        DiscoTheme,

        RainbowFade = Rainbow,
        CurrentStrobeTheme = Theme,
        Blacklight = BlackLight,
        CurrentDiscoTheme = DiscoTheme
    }
}
