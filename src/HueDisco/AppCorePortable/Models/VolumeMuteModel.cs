/*
 * Holds a single mute flag that starts false; the property reads and writes it with no locking or
 * events.
 */
namespace HueDisco.AppCorePortable.Models
{
    public class VolumeMuteModel
    {
        private bool mute = false;


        #region Properties
        public bool Mute
        {
            get
            {
                return mute;
            }

            set
            {
                mute = value;
            }
        }

        #endregion
    }
}
