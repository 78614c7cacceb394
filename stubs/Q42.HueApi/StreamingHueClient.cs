// Stands in for the Q42.HueApi.Streaming library. Entertainment streaming is a DTLS device
// protocol to the bridge, so this is a plain stand-in: it keeps the group's light states in
// memory and sends no stream; only its LocalHueClient does real REST calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Q42.HueApi.ColorConverters;
using Q42.HueApi.Models.Groups;
using Q42.HueApi.Streaming.Models;

namespace Q42.HueApi.Streaming
{
    public class StreamingHueClient
    {
        public LocalHueClient LocalHueClient { get; private set; }

        public StreamingHueClient(string ip, string appKey, string clientKey)
        {
            LocalHueClient = new LocalHueClient(ip);
            LocalHueClient.Initialize(appKey);
        }

        public Task Connect(string groupId, bool simulator)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs every frequency ms until the token is cancelled, as the real client's send loop
        /// does.
        /// </summary>
        public async Task AutoUpdate(StreamingGroup group, int frequency, bool onlySendDirtyStates, CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    await Task.Delay(frequency, cancellationToken);
                }
                catch (TaskCanceledException)
                {
                }
            }
        }

        public void Close()
        {
        }
    }
}

namespace Q42.HueApi.Streaming.Models
{
    public class StreamingLight
    {
        public byte Id { get; private set; }
        public LightLocation LightLocation { get; private set; }
        public RGBColor Color { get; internal set; }
        public double Brightness { get; internal set; }

        public StreamingLight(byte id, LightLocation location)
        {
            Id = id;
            LightLocation = location;
        }
    }

    /// <summary>
    /// The lights of an entertainment area, built from the group's locations.
    /// </summary>
    public class StreamingGroup : List<StreamingLight>
    {
        public bool IsForSimulator { get; set; }

        public StreamingGroup(Dictionary<string, LightLocation> locations)
            : base(locations.Select(l => new StreamingLight(byte.Parse(l.Key), l.Value)))
        {
        }
    }
}

namespace Q42.HueApi.Streaming.Extensions
{
    public static class StreamingLightExtensions
    {
        public static void SetState(this StreamingLight light, RGBColor rgb, double? brightness, TimeSpan timeSpan)
        {
            light.Color = rgb;
            if (brightness.HasValue) light.Brightness = brightness.Value;
        }

        public static void SetBrightness(this StreamingLight light, double brightness, TimeSpan timeSpan)
        {
            light.Brightness = brightness;
        }

        public static void SetState(this IEnumerable<StreamingLight> group, RGBColor rgb, double? brightness, TimeSpan timeSpan, bool overwriteExistingTransition)
        {
            foreach (StreamingLight light in group) light.SetState(rgb, brightness, timeSpan);
        }

        public static void SetBrightness(this IEnumerable<StreamingLight> group, double brightness, TimeSpan timeSpan, bool overwriteExistingTransition)
        {
            foreach (StreamingLight light in group) light.SetBrightness(brightness, timeSpan);
        }
    }
}
