/*
 * Describes one background track of a preset and where its volume comes from. Each public
 * constructor first runs the private one for the shared fields, then sets a single volume source:
 * either PerlinVolume from the caller, or a new FixedVolume built from staticVolume. The Uses
 * flags test which source is non-null, and CleanUpConnections clears the UpdateAction of whichever
 * source exists.
 */
using MelnoVex.LibPortable.PerlinTools;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    /// <summary>
    /// A background track of a preset, played at a fixed volume or at a Perlin-varying one.
    /// </summary>
    public class BgAudioTrackDescription
    {
        public string Name { get; private set; }
        public string ResourceFileName { get; private set; }
        public bool Looping { get; private set; }
        public bool UseGapplessAudioPlayback { get; private set; }
        public string ExtensionType { get; private set; }
        public string VolumeControlID { get; private set; }

        public PerlinTimeBased PerlinVolume { get; private set; }
        public FixedVolume FixedVolume { get; private set; }

        /// <summary>
        /// This is also false when the Perlin constructor was given null, and in that case neither
        /// flag is true.
        /// </summary>
        public bool UsesPerlinVolume
        {
            get { return PerlinVolume != null; }
        }

        public bool UsesFixedVolume
        {
            get { return FixedVolume != null; }
        }

        /// <summary>
        /// A null or empty id means the track is not linked to any custom volume control.
        /// </summary>
        public bool LinkToVolumeControl
        {
            get { return !string.IsNullOrEmpty(VolumeControlID); }
        }

        public BgAudioTrackDescription(string name, string resourceFileName, PerlinTimeBased perlinVolume, bool looping, bool useGapplessPlayback, string extensionType, string linkToVolumeControlID)
            : this(name, resourceFileName, looping, useGapplessPlayback, extensionType, linkToVolumeControlID)
        {
            PerlinVolume = perlinVolume;
        }

        public BgAudioTrackDescription(string name, string resourceFileName, float staticVolume, bool looping, bool useGapplessPlayback, string extensionType, string linkToVolumeControlID)
            : this(name, resourceFileName, looping, useGapplessPlayback, extensionType, linkToVolumeControlID)
        {
            FixedVolume = new FixedVolume(staticVolume);
        }

        private BgAudioTrackDescription(string name, string resourceFileName, bool looping, bool useGapplessPlayback, string extensionType, string linkToVolumeControlID)
        {
            Name = name;
            ResourceFileName = resourceFileName;
            Looping = looping;
            UseGapplessAudioPlayback = useGapplessPlayback;
            ExtensionType = extensionType;
            VolumeControlID = linkToVolumeControlID;
        }

        /// <summary>
        /// Drops the volume actions of the last play, so they no longer drive its audio player.
        /// </summary>
        public void CleanUpConnections()
        {
            // The null checks are needed because only one source is set. A cleared PerlinTimeBased
            // keeps ticking, but its ?.Invoke then does nothing.
            if (PerlinVolume != null) PerlinVolume.UpdateAction = null;
            if (FixedVolume != null) FixedVolume.UpdateAction = null;
        }
    }
}
