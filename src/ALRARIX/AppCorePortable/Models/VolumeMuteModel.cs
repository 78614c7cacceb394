/*
 * Holds a single mute flag, which is false until set.
 */
using System;

namespace ALRARIX.AppCorePortable.Models
{
    public class VolumeMuteModel
    {
        private Boolean mute;
        public Boolean Mute { get => mute; set => mute = value; }

    }
}
