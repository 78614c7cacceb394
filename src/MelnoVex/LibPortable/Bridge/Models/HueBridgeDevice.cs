namespace MelnoVex.LibPortable.Bridge.Models
{
    /// <summary>
    /// A bridge found by discovery. The IP scan and the http locator fill only Ip; the others stay
    /// empty strings.
    /// </summary>
    public class HueBridgeDevice
    {
        public string Ip { get; set; } = "";
        public string ModelName { get; set; } = "";
        public string Version { get; set; } = "";
        public string DescriptionLocation { get; set; } = "";
        public string FriendlyName { get; set; } = "";

        public override string ToString()
        {
            return "HueBridgeDevice ip:" + Ip + ", model:" + ModelName;
        }
    }
}
