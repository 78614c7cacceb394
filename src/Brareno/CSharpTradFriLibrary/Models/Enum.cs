namespace Brareno.CSharpTradFriLibrary.Models
{
    #region ENUMS

    /// <summary>
    /// TradFri color constraints.
    /// </summary>
    public enum TradFriConstMireds
    {
        /// <summary>
        /// These are mireds, where a larger value means a warmer colour. MinWS and MaxWS give a
        /// narrower 250 to 454 band inside the overall 40 to 600 range.
        /// </summary>
        Min = 40,
        Max = 600,
        MinWS = 250,
        MaxWS = 454
    }

    /// <summary>
    /// TradFri root endpoints.
    /// </summary>
    public enum TradFriConstRoot
    {
        Devices = 15001,
        Groups = 15004,
        Moods = 15005,
        Switch = 15009,
        SmartTasks = 15010,
        Gateway = 15011,
        StartAction = 15013
    }

    /// <summary>
    /// TradFri color support.
    /// </summary>
    public enum TradFriSupport
    {
        /// <summary>
        /// Each value is a single bit, so support flags can be combined; for example, Brightness |
        /// ColorTemp gives 0x003.
        /// </summary>
        Brightness = 0x001,
        ColorTemp = 0x002,
        HexColor = 0x004,
        RGBColor = 0x008,
        XYColor = 0x010
    }

    /// <summary>
    /// Bool type.
    /// </summary>
    public enum Bool
    {
        /// <summary>
        /// The numbers follow the gateway's encoding, where 1 means true and 0 means false.
        /// </summary>
        True = 1,
        False = 0
    }

    /// <summary>
    /// Device enum from gateway response.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// The numbers match the values in the gateway response, so the members must keep these
        /// numbers.
        /// </summary>
        Remote = 0,
        Unknown_1 = 1,
        Light = 2,
        Unknown_2 = 3
    }
    #endregion
}
