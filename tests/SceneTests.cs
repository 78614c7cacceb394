/*
 * Plays scenes of the SolutionsBank against the bridge and checks that they send state commands
 * and fall silent once stopped. Bank builds the bank once per process and caches it in a static
 * field, with the microphone fed from a generated WAV of beats. Every call to Bank still repeats
 * Hue.Connected and rereads Hue.Bridge. Sends waits for new commands, counted from its own call.
 * Each test plays a scene by index, waits for commands, stops it, waits on the play task and then
 * checks that the bridge is quiet.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.StandIn;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using CoreSharedLibrary.AudioPlayer;
using CoreSharedLibrary.AudioRecorder;
using HueBridge;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Services;
using Xunit;

public class SceneTests
{
    static SolutionsBank bank;
    static HueBridgeStandIn bridge;

    // The bank as the program sets it up: AppCore paired with the bridge, the services that
    // ServiceInitializer and MainActivity register, the microphone on a WAV of tone bursts
    // (120 BPM), and the scenes loaded from the application's assets.
    static SolutionsBank Bank()
    {
        Hue.Connected();
        bridge = Hue.Bridge;
        // Hue.Connected and the bridge field come before the cached return, so every test counts
        // commands on the current Hue.Bridge.
        if (bank != null) return bank;
        string dir = Path.Combine(Path.GetTempPath(), "scenetests");
        Directory.CreateDirectory(Path.Combine(dir, "assets"));
        // The variable names the WAV file and is set before the recorder is registered.
        Environment.SetEnvironmentVariable("BASS_MIC_WAV", WriteBeatsWav(Path.Combine(dir, "mic.wav"), 30));
        ServiceLocator.Register<IRecordingDevice>(new BassRecorder());
        ServiceLocator.Register<IAudioPlayerCarbon>(new BassAudioPlayer());
        Host.AssetsDir = Path.Combine(dir, "assets");
        SolutionsBank.Instance.Setup(new Android.App.Application().Assets);
        return bank = SolutionsBank.Instance;
    }

    // 16-bit mono: a 0.1 s burst of a loud 440 Hz tone every 0.5 s.
    internal static string WriteBeatsWav(string path, int seconds)
    {
        // At 44100 frames a second, 30 seconds give 1,323,000 frames, or 2,646,000 data bytes.
        int rate = 44100, frames = seconds * rate;
        using (var w = new BinaryWriter(File.Create(path)))
        {
            // This is a standard RIFF/WAVE header: a size field of 36 plus the data bytes, a
            // 16-byte fmt chunk, format 1 (PCM), one channel, the rate, a byte rate of 88,200,
            // 2-byte blocks and 16 bits per sample.
            w.Write("RIFF".ToCharArray()); w.Write(36 + frames * 2); w.Write("WAVEfmt ".ToCharArray());
            w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(rate); w.Write(rate * 2); w.Write((short)2); w.Write((short)16);
            w.Write("data".ToCharArray()); w.Write(frames * 2);
            // Each 22,050-frame half second opens with 4,410 frames of sine at amplitude 30000,
            // near the 16-bit maximum of 32767, and is silent for the rest.
            for (int i = 0; i < frames; i++)
                w.Write(i % (rate / 2) < rate / 10 ? (short)(30000 * Math.Sin(2 * Math.PI * 440 * i / rate)) : (short)0);
        }
        return path;
    }

    /// <summary>
    /// Counting starts at this call, and the wait lasts up to 8 seconds.
    /// </summary>
    static bool Sends(int commands = 3)
    {
        int before = bridge.StateCommandCount;
        return Platform.WaitUntil(() => bridge.StateCommandCount >= before + commands, 8000);
    }

    [Fact]
    public void SetupPreparesEverySceneWithTheLightScenesAfterTheAmbientOnes()
    {
        var bank = Bank();

        Assert.True(bank.SetupIsDone && bank.SetupLazyIsDone);
        Assert.Equal(51, bank.Solutions.Count);
        Assert.All(bank.Solutions, s => Assert.NotEqual("", s.Name));
        for (int i = 0; i < bank.Solutions.Count; i++)
            Assert.Equal(i, bank.GetSolutionByIndex(i).Index);
        Assert.Same(bank.solution_ColorGradient, bank.GetSolutionByIndex(bank.IndexColorGradient));
        Assert.Equal("Color Gradient", bank.solution_ColorGradient.Name);
        // Every scene from IndexDisco onward must have nodes.
        Assert.All(bank.Solutions.Skip(bank.IndexDisco), s => Assert.NotEmpty(s.Nodes));
        // Among the Data1 values, each of the three mood kinds must occur at least once; other
        // values are ignored.
        Assert.Equal(new[] { "Gradient", "Palette", "Proc" }, bank.Solutions.Select(s => s.Data1).Where(d => d == "Gradient" || d == "Palette" || d == "Proc").Distinct().OrderBy(d => d));
    }

    [Fact]
    public void DiscoPlaysOnTheMicrophoneWavUntilStopOrStopAll()
    {
        var bank = Bank();
        var nowPlaying = HueDisco.AppCorePortable.AppCore.Instance.NowPlaying;

        Task playing = bank.Play(bank.IndexDisco);
        Assert.True(Sends());
        // The hit for large level changes opens only on the bursts of the WAV.
        Assert.True(Platform.WaitUntil(() => ((Disco)bank.solution_Disco).HiHit.Active));
        Assert.True(bank.solution_Disco.Active);
        Assert.True(nowPlaying.IsPlaying);
        Assert.Equal(bank.IndexDisco, nowPlaying.SolutionIndex);
        bank.Stop(bank.IndexDisco);
        // The play task must end within 3 seconds of Stop before the bridge is checked for
        // silence.
        Assert.True(playing.Wait(3000));
        Assert.False(nowPlaying.IsPlaying);
        Hue.AssertQuiet(bridge);

        // The second run checks that StopAllSolutions ends the scene just as Stop does.
        playing = bank.Play(bank.IndexDisco);
        Assert.True(Sends());
        bank.StopAllSolutions();
        Assert.True(playing.Wait(3000));
        Assert.False(bank.solution_Disco.Active);
        Hue.AssertQuiet(bridge);
    }

    [Fact]
    public void StrobeAndOneMoodSceneOfEachKindPlay()
    {
        var bank = Bank();
        Task playing = bank.Play(bank.IndexStrobe);
        Assert.True(Sends());
        bank.StopAllSolutions();
        Assert.True(playing.Wait(3000));

        // A mood sends its first colours as it starts, then one mood per cycle.
        foreach (string kind in new[] { "Gradient", "Palette", "Proc" })
        {
            // This picks the first scene whose Data1 names the kind.
            int index = bank.Solutions.First(s => s.Data1 == kind).Index;
            playing = bank.Play(index);
            Assert.True(Sends(1), kind + " scene " + bank.GetSolutionByIndex(index).Name + " sends no light commands");
            bank.StopAllSolutions();
            Assert.True(playing.Wait(3000));
        }
        Hue.AssertQuiet(bridge);
    }

    [Fact]
    public void BeatFlashesOnlyOnceBeatsAreTappedAtTheirTempo()
    {
        var bank = Bank();
        var beats = bank.solution_Beat.GetNodesByType<NodeBeats>()[0];

        Task playing = bank.Play(bank.IndexBeat);
        // Right after Play, before any tap, the beat scene must not send commands.
        Hue.AssertQuiet(bridge);
        // Four taps 500 ms apart mean 120 BPM; the range of 100 to 125 leaves room for the time
        // the taps themselves take.
        for (int tap = 0; tap < 4; tap++)
        {
            beats.TapBeat();
            Thread.Sleep(500);
        }
        Assert.InRange(beats.Bpm, 100, 125);
        Assert.True(Sends());

        // A theme's empty palette plays nothing on the beats, and the scene goes on.
        var (mode, usePalette, colors) = (beats.BeatMode, beats.UsePalette, beats.Colors);
        (beats.BeatMode, beats.UsePalette, beats.Colors) = (BeatTypes.Theme, true, new System.Collections.Generic.List<int>());
        Thread.Sleep(1500);
        (beats.BeatMode, beats.UsePalette, beats.Colors) = (mode, usePalette, colors);
        Assert.False(playing.IsCompleted);
        bank.StopAllSolutions();
        Assert.True(playing.Wait(3000));
        Hue.AssertQuiet(bridge);
    }

    [Fact]
    public void AmbientSceneWithAMixerFadesOutAndStops()
    {
        var bank = Bank();

        Task playing = bank.Play(bank.IndexDragonFlight);
        Assert.True(Sends());
        bank.StopAllSolutions();
        // Right after StopAllSolutions the scene is still Stopping, and it must become Idle within
        // 5 seconds.
        Assert.Equal(NodeGraphBase.SolutionState.Stopping, bank.solution_DragonFlight.State);
        Assert.True(playing.Wait(5000));
        Assert.Equal(NodeGraphBase.SolutionState.Idle, bank.solution_DragonFlight.State);
        Hue.AssertQuiet(bridge);
    }
}
