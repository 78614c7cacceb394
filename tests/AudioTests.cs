/*
 * Plays generated WAV files through BassAudioPlayer, a node graph with NodeBassChangeAttr and
 * BassRecorder, and checks progress, levels, looping, pausing and stopping against what each file
 * holds. WriteWav places tone and silence at known times, so a level can be predicted from the
 * playback position. Each test points AppEnvironment.AudioPath, or the BASS_MIC_WAV variable, at a
 * file it has just written. WaitUntil polls for the expected state because playback moves on after
 * each call returns.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using CoreSharedLibrary.AudioPlayer;
using CoreSharedLibrary.AudioRecorder;
using CoreSharedLibrary.Environment;
using ManagedBass;
using Nodes.Nodes.Audio;
using Xunit;

public class AudioTests
{
    // A 16-bit stereo WAV: a 440 Hz tone of amplitude 0.5 for toneSeconds, then silence.
    // With leftOnly the right channel is silent.
    static string WriteWav(string name, double toneSeconds, double silenceSeconds, bool leftOnly = false)
    {
        string dir = Path.Combine(Path.GetTempPath(), "audiotests");
        Directory.CreateDirectory(dir);
        // Each stereo 16-bit frame takes 4 bytes; 1.2 seconds at 44100 Hz gives 52920 frames and a
        // 211680-byte data chunk.
        int rate = 44100, frames = (int)((toneSeconds + silenceSeconds) * rate);
        using (var w = new BinaryWriter(File.Create(Path.Combine(dir, name))))
        {
            // The RIFF size counts the 36 header bytes after it plus the data; the fmt chunk is 16
            // bytes: PCM format 1, 2 channels, byte rate rate*4 and block align 4.
            w.Write("RIFF".ToCharArray()); w.Write(36 + frames * 4); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)2); w.Write(rate); w.Write(rate * 4); w.Write((short)4); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(frames * 4);
            for (int i = 0; i < frames; i++)
            {
                // 16383 is half of the 16-bit maximum, giving amplitude 0.5; frames past
                // toneSeconds are written as zero.
                short v = i < toneSeconds * rate ? (short)(16383 * Math.Sin(2 * Math.PI * 440 * i / rate)) : (short)0;
                w.Write(v); w.Write(leftOnly ? (short)0 : v);
            }
        }
        // Returns the directory with a trailing separator, not the file; a caller that needs the
        // full path appends the name.
        return dir + Path.DirectorySeparatorChar;
    }

    static bool WaitUntil(Func<bool> condition)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            // Gives up after about 3 seconds of polling every 5 ms, so a missed state shows as a
            // false assertion instead of a hang.
            if (clock.ElapsedMilliseconds > 3000) return false;
            Thread.Sleep(5);
        }
        return true;
    }

    [Fact]
    public void BassAudioPlayerPlaysLevelsLoopsPausesAndStops()
    {
        AppEnvironment.AudioPath = WriteWav("tone.wav", 0.6, 0.6);
        var player = new BassAudioPlayer();
        int completed = 0;
        player.OnComplete = () => completed++;
        player.SetLooping(true);
        player.PlaySample("tone.wav");

        // The length is 0.6 s of tone plus 0.6 s of silence.
        Assert.Equal(1.2, player.GetSampleLengthInSeconds(), 2);
        Assert.True(WaitUntil(() => player.GetProgressInMs() > 200));
        Assert.True(player.IsPlaying());
        Assert.True(player.GetNormalizedLevels() > 0);
        Assert.True(WaitUntil(() => player.GetProgressInMs() > 800));
        // Past 800 ms the player is in the silent half, so the level must be exactly zero.
        Assert.Equal(0, player.GetNormalizedLevels());
        // With looping on, progress falling back under 400 ms after OnComplete has run shows the
        // sample restarted instead of ending.
        Assert.True(WaitUntil(() => player.GetProgressInMs() < 400 && completed > 0));
        Assert.True(player.IsPlaying());

        player.Pause();
        int paused = player.GetProgressInMs();
        Thread.Sleep(200);
        Assert.Equal(paused, player.GetProgressInMs());
        Assert.False(player.IsPlaying());

        int pausedStream = player.Stream;
        player.PlaySample("tone.wav");
        // Playing again while paused must stop the paused channel, not leave it beside the new
        // one.
        Assert.Equal(PlaybackState.Stopped, Bass.ChannelIsActive(pausedStream));
        Assert.True(WaitUntil(() => player.GetProgressInMs() > 100));
        player.Stop();
        int stopped = player.GetProgressInMs();
        Thread.Sleep(200);
        Assert.Equal(stopped, player.GetProgressInMs());
        Assert.Equal(0, player.GetNormalizedLevels());
    }

    [Fact]
    public async Task ChangeAttrChosenForActivateSetsTheAttributeWhenTheGraphPlays()
    {
        AppEnvironment.AudioPath = WriteWav("attr.wav", 3, 0);
        var player = new BassAudioPlayer();
        player.PlaySample("attr.wav");
        Assert.True(WaitUntil(() => player.GetNormalizedLevels() > 0));
        var graph = new NodeGraphBase { Index = 60 };
        graph.AddNode(new NodeTickerLoop());
        graph.AddNode(new NodeBassChangeAttr { ChangeWhen = NodeBassChangeAttr.ChangeAtLifeCycle.Activate, Attr = ChannelAttribute.Volume, Value = 0, Stream = player.Stream });

        Task playing = graph.Play();
        // The node sets the volume to 0 when the graph activates, so the level drops to zero while
        // the channel keeps playing.
        Assert.True(WaitUntil(() => player.GetNormalizedLevels() == 0));
        Assert.True(player.IsPlaying());
        graph.Stop(false);
        await playing;
        player.Stop();
    }

    [Fact]
    public void LevelOfAToneOnOneChannelIsItsPeak()
    {
        AppEnvironment.AudioPath = WriteWav("left.wav", 1, 0, leftOnly: true);
        var player = new BassAudioPlayer();
        player.PlaySample("left.wav");

        Assert.True(WaitUntil(() => player.GetProgressInMs() > 100));
        // The left channel peaks near 0.5 and the right is silent; this range takes the louder
        // channel's peak and rules out a mean of both channels, which would be near 0.25.
        Assert.InRange(player.GetNormalizedLevels(), 0.45f, 0.55f);
        player.Stop();
    }

    [Fact]
    public void BassRecorderGivesLevelsFromTheMicrophoneWav()
    {
        // The variable gets the full file path, the returned directory plus the name.
        System.Environment.SetEnvironmentVariable("BASS_MIC_WAV", WriteWav("mic.wav", 1, 0) + "mic.wav");
        var recorder = new BassRecorder();
        recorder.Start();

        // A block's RMS of the 0.5 tone is about 0.35 (-9 dB); the first block may hold less of it.
        Assert.True(WaitUntil(() => recorder.GetLevel() > 0.3 && recorder.GetLevel() < 0.4));
        // 20·log10(0.35) is about -9.1 dB, inside the -10.5 to -8 window.
        Assert.True(WaitUntil(() => recorder.GetdB() > -10.5 && recorder.GetdB() < -8));
        recorder.Stop();
        Assert.Equal(0, recorder.GetLevel());
    }
}
