/*
 * Declares Lod, an empty class with only a constructor.
 */
using Microsoft.Win32;

namespace UrlLoading
{
    public class Lod
    {
        public Lod()
        {
            
        }
    }
}
