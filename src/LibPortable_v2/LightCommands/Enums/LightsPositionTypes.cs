namespace LibPortable_v2.LightCommands.Enums
{
    /// <summary>
    /// Order in which a light system lists its lights for running patterns.
    /// </summary>
    public enum LightsPositionTypes
    {
        None,
        All,
        AllCenter,
        Random,
        LeftToRight,
        RightToLeft,
        Ripple
    }
}
