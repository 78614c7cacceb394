namespace MelnoVex.LibPortable.Affiliate
{
    /// <summary>
    /// A banner to show over the app: its image, the page it opens, and how it is dismissed.
    /// </summary>
    public class AffiliateBanner
    {
        public string ImageUrlDroid { get; set; } = "";
        public string LinkUrlDroid { get; set; } = "";
        public string DismissButtonColor { get; set; } = "#ffffff";
        public bool CanBeDismissed { get; set; } = true;
        public int DurationInMs { get; set; }
    }
}
