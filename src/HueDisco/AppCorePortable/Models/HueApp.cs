/*
 * Entry of the app list that VelsaRaModel fills from JSON by matching these field names. ToString
 * shows only the Android package URL.
 */
namespace HueDisco.AppCorePortable.Models
{
    public class HueApp
    {
        public string title;
        public bool iosOnly;
        public string description;
        public string imgurl;
        public string packageUrlDroid;
        public string packageUrlIOS;

        public override string ToString()
        {
            return "Title: " + this.title + ", desc: " + this.description + ", img: " + this.imgurl + ", package: " + this.packageUrlDroid;
        }
    }
}
