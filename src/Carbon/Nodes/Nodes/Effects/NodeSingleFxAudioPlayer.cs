/*
 * Plays one audio file through a BASS player attached to the shared BassMixer.Instance, and while
 * ticking sends light commands from FxData keys, timed against playback progress. Start resets the
 * key position, applies volume and looping, starts the sample and then calls CallBackOnStart. Each
 * Update publishes the level, calls CallBackOnUpdate and fires any key that is due. Playback
 * starts only when both Enabled and Active are true. Turning either off stops the player without
 * changing the other flag.
 */
using System;
using System.Collections.Generic;
using ManagedBass;
using Newtonsoft.Json;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Light;
using Carbon.Nodes.Time;
using CoreSharedLibraryv2.AudioPlayer;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.Data;
using MelnoVex.LibPortable.Services;

namespace Carbon.Nodes.Nodes.Effects
{

  /// <summary>
  /// Contains the BassAudioPlayer and manages the light commands.
  /// </summary>
  public class NodeSingleFxAudioPlayer : BaseNode, ITick
  {
    #region attributes
    /// <summary>
    /// Index of the next FxData key to fire. It is reset to 0 on Start and when playback completes.
    /// </summary>
    private int keyPos;

    public IAudioPlayerCarbon AudioPlayer
    {
      get => audioPlayer;
    }

    Random rnd = new Random();

    private BassAudioPlayerNoMixer audioPlayer = new BassAudioPlayerNoMixer();

    bool enabledOverride = true;

    bool active = true;
    #endregion attributes

    public NodeSingleFxAudioPlayer()
      : base()
    {
      audioPlayer.OnComplete = () => keyPos = 0; //set key pos to 0 when Audio playback ends
    }

    bool looping = false;
    [PropEditor]
    public bool Looping
    {
      get => this.looping;
      set => this.looping = value;
    }

    /// <summary>
    /// When not enabled, this Object does not execute any calculations
    /// </summary>
    public override bool Enabled
    {
      get => this.enabledOverride;
      set
      {
        if (enabledOverride == value)
          return;

        enabledOverride = value;

        if (enabledOverride && this.active)
          this.Start();
        else
          this.Stop();
      }
    }

    FxFileData fxdata;
    public FxFileData FxData
    {
      get => fxdata;
      set => fxdata = value;
    }

    [PropIn]
    public bool Active
    {
      get => active;
      set
      {
        if (active == value)
          return;

        active = value;

        if (active && enabledOverride)
          this.Start();
        else
          this.Stop();
      }
    }

    float volume = 1;
    [PropIn]
    [PropEditorFloatSlider(0, 1)]
    [PropEditorImage("slider_scale.png", "Volume")]
    public float Volume
    {
      get => volume;
      set
      {
        // Clamped to 0..1 before reaching the player, so 1.4 becomes 1 and -0.2 becomes 0.
        this.volume = clamp(value, 0, 1);
        this.audioPlayer.SetPlayerVolume(this.volume);
      }
    }

    float panning;
    [PropIn]
    [PropEditorFloatSlider(-1, 1)]
    [PropEditorImage("slider_scale.png", "Panning")]
    public float Panning
    {
      get => this.panning;
      set
      {
        // Clamped to -1..1, so 1.5 becomes 1.
        this.panning = clamp(value, -1, 1);
        this.audioPlayer.SetPanning(this.panning);
      }
    }

    string filepath = "";
    [PropEditor]
    [PropEditorBrowseAudioFile]
    public string Filepath
    {
      get => filepath;
      set => filepath = value;
    }

    double levels;
    [PropOut]
    public double Levels
    {
      get => this.levels;
      internal set
      {
        this.levels = value;
        NotifyPropertyChanged("Levels");
      }
    }


    #region ITick implementation

    NodeTickerLoop tickerLoop;
    public NodeTickerLoop ParentTickerLoop
    {
      get => this.tickerLoop; 
      set => this.tickerLoop = value; 
    }

    public void Init()
    {
    }

    public void OnAttach()
    {
    }

    public void Start()
    {
      keyPos = 0;

      Dlog.s("audioPlayer Start()");
      this.audioPlayer.SetPlayerVolume(this.volume);
      this.audioPlayer.SetLooping(this.looping);

      // Attaches the shared BassMixer.Instance, not a per-node mixer.
      if (this.audioPlayer is IBassAudioPlayerCarbon) //wenn bass-player, attach mixer.
      {
        Dlog.v("attach", "mixer");
        ((IBassAudioPlayerCarbon)this.audioPlayer).Mixer = BassMixer.Instance;
      }
      this.audioPlayer.PlaySample(this.Filepath);
      CallBackOnStart?.Invoke();

      Dlog.s("After audioPlayer Start()");
    }

    public void EarlyUpdate()
    {
      if (!this.Enabled) return;
    }

    public void Update()
    {
      if (!this.Enabled) return;

      //get levels
      this.Levels = this.audioPlayer.GetNormalizedLevels();

      CallBackOnUpdate?.Invoke();

      if(this.FxData != null)
      {
        // Keys are processed only when FxData is set, and at most one key fires per Update.
        PlayKeys();
      }
    }

    public void LateUpdate()
    {
      if (!this.Enabled) return;
    }


    public void OnDetach()
    {
      this.Stop();
    }
    #endregion ITick implementation

    /// <summary>
    /// for editor support and base class dependency, because BassAudioPlayerCarbon depends on a lot
    /// or is just not found when building the Editor. because it should not be there.
    /// </summary>
    public Action CallBackOnStart;

    public Action CallBackOnUpdate;

    /// <summary>
    /// Deactivate Audio Playback. (does not set active to false.)
    /// </summary>
    public void Stop()
    {
      audioPlayer.Stop();
    }

    public override void Destroy()
    {
      // Needs ParentTickerLoop to be set; removes this node from that loop.
      this.ParentTickerLoop.Detach(this);
    }

    private long getTimeNowInMS()
    {
      // DateTime ticks are 100 ns, so dividing by TicksPerMillisecond gives local time in
      // milliseconds.
      return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
    }

    private float clamp(float value, float min, float max)
    {
      if (value > max)
        value = max;

      if (value < min)
        value = min;

      return value;
    }

    public void Pause()
    {
      audioPlayer.Pause();
    }



    #region LightCommands
    static string TAG = "NodeSingleFxAudioPlayer";

    private void PlayKeys()
    {
      List<FxFileKey> curFxFile = FxData.Keys;

      //if there are no keys, or all keys played
      if (FxData.Keys.Count == 0 || keyPos >= curFxFile.Count) return;

      // A key due within this many milliseconds of the current progress is sent now, with the
      // remaining time passed as its delay.
      int lightCmdExecutionDelay = 54; //some ticks in ms

      int currentSongTime = audioPlayer.GetProgressInMs();

      int nextPlayTime = curFxFile[keyPos].KeyTime;
      int timeDiff = nextPlayTime - currentSongTime;
      Dlog.v("keyTime", nextPlayTime);

      //drop keys placed before current audioPlayer Time.
      while (timeDiff < 0 && keyPos < curFxFile.Count)
      {
        // Progress is read again for each skipped key, so the loop also skips keys that become
        // overdue while it runs.
        keyPos++;

        if (keyPos < curFxFile.Count)
        {
          nextPlayTime = curFxFile[keyPos].KeyTime;
          timeDiff = nextPlayTime - audioPlayer.GetProgressInMs();
        }

        Dlog.v("Skip", "key");
      }

      //if key is larger than Keys.Count
      if (keyPos >= curFxFile.Count) return;

      //if the key is due within the execution delay
      if (timeDiff < lightCmdExecutionDelay)
      {
        // Example: at progress 1000 with keys at 900, 1030 and 1200, key 900 is skipped. Key 1030
        // is 30 ms away, so it fires with DelayInMs 30. Key 1200 waits for a later Update.
        NodeLightPlatform.ExecuteLightCmd(new LightCmd(curFxFile[keyPos], false)
        {
          LifeSpan = 0,
          DelayInMs = nextPlayTime - audioPlayer.GetProgressInMs()

        }, Solution.Index);
        keyPos++;
      }
    }


   #endregion LightCommands
  }
}
