/*
 * Plays effects from a pool on a randomized timer and routes each one through a private BASS
 * mixer, which is fed into the solution's main mixer and faded in or out as a whole. Start resets
 * state and marks the node operational only when both a random provider and a pool are set. Each
 * Update then advances any fade, schedules the next pool item once the wait has elapsed, and ticks
 * the playing items. Manual shots are queued and started in LateUpdate, after finished items are
 * removed and reported to the light platform. Stop frees the mixer, so every restart path creates
 * a new one first.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.DebugInfo;
using Carbon.Nodes.Nodes.Effects.Data;
using Carbon.Nodes.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Carbon.Nodes.TimeCommands;
using CoreSharedLibraryv2.AudioPlayer;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands.Data;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Redbus.Interfaces;
using MelnoVex.LibPortable.Services;
using Carbon.Nodes.Light;

namespace Carbon.Nodes.Nodes.Effects
{
	public class NodeAutoEffectsPlayer : NodeBaseTick
	{
    /// <summary>
    /// Private mixer that carries all effects of this node. Stop frees it, so Activate, Enabled and
    /// Active each create a new one before it is used again.
    /// </summary>
    private BassMixer mixer;

    private float mixervolume = 1f;

    [PropIn]
    public float MixerVolume
    {
      get => this.mixervolume;
      set 
      { 
        mixervolume = value; 

        // The value only reaches BASS when the mixer has a stream handle other than 0 or -1;
        // otherwise only the field is updated.
        if (this.mixer != null && this.mixer.MixerStream != 0 && this.mixer.MixerStream != -1)
        {
          ManagedBass.Bass.ChannelSetAttribute(this.mixer.MixerStream, ManagedBass.ChannelAttribute.Volume, this.mixervolume);
        }
      }
    }

    private BaseNode node;

    /// <summary>
    /// Outputs this node itself, because the constructor assigns Node = this.
    /// </summary>
    [PropOut]
    public BaseNode Node
    {
      get => node;
      set
      {
        node = value;
        NotifyPropertyChanged("Node");
      }
    }



    /// <summary>
    /// Holds the event bus subscription made in Activate; DeActivate disposes it.
    /// </summary>
    protected EventTokenList eventTokens = new EventTokenList();

    private int fadeTime;
    /// <summary>
    /// Length of a fade, used by FadeIn and FadeOut. Zero or a negative value disables fading,
    /// which changes what deactivation does (see Active).
    /// </summary>
    [PropIn]
    public int FadeTime
    {
      get => fadeTime;
      set
      {
        fadeTime = value;
      }
    }

    bool fadingIn = false;
    bool fadingOut = false;
    /// <summary>
    /// Volume change applied on each Update during a fade; FadeIn and FadeOut derive it from
    /// FadeTime.
    /// </summary>
    float fadeSteps = 0.1f;

    private IRndProvider iRndProvider;

    private NodeEffectsPool fxPool;

    private float panning;

    private float volume = 1f;

    private bool enabledOverride = true;
    /// <summary>
    /// Enabling while Active builds a new mixer and starts. Disabling, or enabling while inactive,
    /// calls Stop, which frees the mixer.
    /// </summary>
    public override bool Enabled
    {
      get => enabledOverride;
      set
      {
        if (enabledOverride == value)
          return;

        enabledOverride = value;

        if (enabledOverride && active)
        {
          this.mixer = new BassMixer(true);
          this.Start();
        }
        else
          this.Stop();
      }
    }

    private bool active = true;

    [PropIn]
    public bool Active
    {
      get => active;
      set
      {
        if (active == value)
          return;
        
        //in act:
        //when enabled > start
        //when fadein > fadein.
        if(value && enabledOverride)
        {
          // During a fade the mixer is still playing, so it is stopped and both fade flags are
          // cleared before the full Stop and restart.
          this.resetFadingSystem();
          this.Stop();


          // Stop freed the previous mixer, so Start needs a fresh one to add to the main mixer.
          this.mixer = new BassMixer(true);


          this.Start();

          if (this.fadeTime > 0)
            this.FadeIn();
        }
        //in deact:
        //when stopimmediately > stop
        //whenfadeout > fadeout.
        //when enableovveride is false, either fadeout or stopimmed

        if (!value && this.StopImmediatelyWhenDeactivated || !enabledOverride)
        {
          // Reached on deactivation when StopImmediatelyWhenDeactivated is set, or whenever the
          // node is disabled. It fades out when FadeTime is positive and stops at once otherwise.
          if (this.fadeTime > 0)
            this.FadeOut();
          else
            this.Stop();
        }
        else if (!value || !enabledOverride) //else statement.
        {
          // Deactivation without StopImmediatelyWhenDeactivated only fades out. With FadeTime 0
          // the current effects play on, and Update schedules no new ones because active is false.
          if (this.fadeTime > 0)
            this.FadeOut();
        }

        this.active = value;
      }
    }

    /// <summary>
    /// Only when a fade is in progress does this stop the mixer and clear both fade flags;
    /// otherwise it changes nothing.
    /// </summary>
    private void resetFadingSystem()
    {
      if(this.mixer != null)
      {
        if(this.fadingIn || this.fadingOut)
        {
          this.fadingIn = false;
          this.fadingOut = false;
          this.mixer.Stop();
        }
      }
    }

    private void FadeIn()
    {
      this.fadingOut = false;
      this.fadingIn = true;

      this.MixerVolume = 0;

      // The step per Update: with FrameRate 30 and FadeTime 2 it is 1/30/2 ≈ 0.0167. The volume
      // reaches 1 after 60 Update calls, which is FrameRate × FadeTime in general.
      this.fadeSteps = 1f / ParentTickerLoop.FrameRate / this.fadeTime;
    }

    private void FadeOut()
    {
      Dlog.s("FADEOUT");
      this.fadingIn = false;

      // A fade-out always starts from full mixer volume, whatever the level was before.
      this.MixerVolume = 1;

      // Same step formula as FadeIn. Update calls Stop once the volume reaches 0.
      this.fadeSteps = (1f / ParentTickerLoop.FrameRate) / this.fadeTime;

      this.fadingOut = true;
    }
    




    /// <summary>
    /// When true, the next wait is counted from scheduling. When false, the scheduled effect's
    /// length is added, so the wait is counted from that effect's end.
    /// </summary>
    [PropIn]
    public bool OverlapAllowed { get; set; } = false; //are we allowed to overlap

    /// <summary>
    /// Added to every wait in initNewRandomTime, in milliseconds. Negative values shorten the wait,
    /// and the total is clamped at 0.
    /// </summary>
    [PropIn]
		public int PlayOffset { get; set; } = 0;

		[PropIn]
		[JsonIgnore]
		public IRndProvider IRndProvider
		{
			get => iRndProvider;
			set
			{
				iRndProvider = value;
				// A new provider starts a fresh wait from now; this only happens if a ticker loop
				// is already set.
				if (value != null)
					initNewRandomTime(0);
			}
		}

		[PropIn]
		public NodeEffectsPool FxPool
		{
			get => fxPool;
			set
			{
				fxPool = value;
			}
		}

		[PropIn]
		public float Volume
		{
			get => volume;
			set => volume = value;
		}

		[PropIn]
		public float Panning
		{
			get => panning;
			set => panning = value;
		}

		private List<SingleFxItemPlayer> playingEffects = new List<SingleFxItemPlayer>();

		[JsonIgnore]
		public List<SingleFxItemPlayer> PlayingEffects
		{
			get => playingEffects; set => playingEffects = value;
		}


		private int priority;
		[PropEditor]
		public int Priority
		{
			get => priority;
			set => priority = value;
		}

		private bool playing;
		[PropOut]
		public bool Playing
		{
			get => playing;
			set
			{
				if (playing == value)
					return;

				playing = value;
				NotifyPropertyChanged("Playing");
			}
		}

    [PropEditor]
    public bool StopImmediatelyWhenDeactivated { get; set; } = true;


    private bool onFxStarted = false;
    [PropOut]
    public bool OnFxStarted
    {
      get => onFxStarted;
      set
      {
        onFxStarted = value;
        if (onFxStarted)
          OnFxFinished = false;

        NotifyPropertyChanged("OnFxStarted");
      }
    }

    private bool onFxFinished = false;
    [PropOut]
    public bool OnFxFinished
    {
      get => onFxFinished;
      set
      {
        onFxFinished = value;
        NotifyPropertyChanged("OnFxFinished");
      }
    }



    List<FxPoolItem> pleasePlayFxList = new List<FxPoolItem>();

    int currentlyPlaying = 0;
    [PropEditor]
    [PropReadonly]
    public int CurrentlyPlaying
    {
      get => this.currentlyPlaying;
      set
      {
        this.currentlyPlaying = value;
        // The Playing output follows the count and is true while at least one effect is playing.
        this.Playing = this.currentlyPlaying > 0;
      }
    }

    /// <summary>
    /// Player of the most recently scheduled effect. Levels is read from it, and it is cleared once
    /// no effects remain.
    /// </summary>
    MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon levelsAudioPlayer;
    SingleFxItemPlayer lastPlayingFxItem;

    float levels = 0;

    [PropOut]
    public float Levels
    {
      get => this.levels;
      set
      {
        // For example, a raw level of 0.8 and an item volume of 0.5 publish 0.4.
        if(this.ModulateLevelsWithVolume && this.lastPlayingFxItem != null) //automatically multiply levels with play volume...
        {
          this.levels = value * this.lastPlayingFxItem.Volume;
        }
        else
        {
          this.levels = value;
        }

        NotifyPropertyChanged("Levels");
      }
    }

    int _stream;
    [PropOut]
    public int Stream
    {
      get => this._stream;
      set
      {
        _stream = value;
        NotifyPropertyChanged("Stream");
      }
    }

    private float briMult = 1f;
    [PropIn]
    [PropEditor]
    public float BriFxMult
    {
      get => this.briMult;
      set => this.briMult = value;
    }

    private int overrideColor = -1;
    [PropIn]
    public int OverrideColor
    {
      get => this.overrideColor;
      set => this.overrideColor = value;
    }

    private bool allowOverrideColor = true;
    [PropIn]
    public bool AllowOverrideColor
    {
      get => this.allowOverrideColor;
      set => this.allowOverrideColor = value;
    }

    private bool overrideOnState = true;
    [PropIn]
    public bool OverrideOnState
    {
      get => overrideOnState;
      set => overrideOnState = value;
    }



    bool modulateLevelWithVolume = false;
    [PropEditor]
    public bool ModulateLevelsWithVolume
    {
      get => this.modulateLevelWithVolume;
      set => this.modulateLevelWithVolume = value;
    }
    
    public NodeAutoEffectsPlayer()
		{
			Node = this;
		}

		/// <summary>
		/// Set by Start when both a random provider and a pool exist. It gates scheduling and
		/// per-effect updates in Update.
		/// </summary>
		bool operational = false;

		/// <summary>
		/// The next automatic effect plays once the current time exceeds lastPlayedTime +
		/// timeUntilNextEvent, both in milliseconds.
		/// </summary>
		long lastPlayedTime;
		long timeUntilNextEvent;



    public override void Activate()
    {
      base.Activate();
      // Subscribe for an event
      Dlog.v("Activate", "Listener");

      eventTokens += RedEventBus.Instance.Subscribe<SingleShotIndexCommand>(OnSingleShotEvent);

      // Mixer for the first Start after activation.
      this.mixer = new BassMixer(true);
    }

    private void OnSingleShotEvent(SingleShotIndexCommand shot)
    {
      Dlog.v("SingleShot", "SingleShotIndexCommand Event!");
      // Events carry a target GUID, and only those addressed to this node trigger a shot.
      if (shot.NodeGUID.Equals(this.GuidID))
      {
        this.SingleShot(shot.Index);
      }
    }

    public override void DeActivate()
    {
      base.DeActivate();
      this.eventTokens.Dispose();
    }


    public override void Start()
		{
			base.Start();
      
      // Needs a live mixer; callers in this class create a new one before each Start because Stop
      // frees it.
      Solution.MainMixerNode.BassMixer.AddChannel(this.mixer.MixerStream);

			playingEffects = new List<SingleFxItemPlayer>();
      this.pleasePlayFxList = new List<FxPoolItem>();

      this.CurrentlyPlaying = 0;

      if (iRndProvider != null && fxPool != null)
				operational = true;

			if (operational)
			{
				Dlog.v("fxstart 5", ManagedBass.Bass.LastError.ToString());
				fxPool.Start();
				Dlog.s("==Operational");
				// Starts the first wait from now, with no effect-length offset.
				initNewRandomTime();
			};



			Dlog.v("fxstart 6", ManagedBass.Bass.LastError.ToString());
		}

    public override void Update()
    {
      if (!Enabled) return;

      base.Update();

      if(this.fadingIn)
      {
        // The fade is built on the stored mixervolume, so the last value set through MixerVolume
        // is the starting point.
        float newVol = this.mixervolume + this.fadeSteps;
        if(newVol >= 1)
        {
          newVol = 1;
          this.fadingIn = false;
        }
        this.MixerVolume = newVol;
      }

      if(this.fadingOut)
      {
        float newVol = this.mixervolume - this.fadeSteps;
        if (newVol <= 0)
        {
          newVol = 0;
          this.fadingOut = false;
          // Reaching silence ends the fade-out with a full Stop, which also frees the mixer.
          this.Stop();
        }
        this.MixerVolume = newVol;
      }


      if (operational)
			{
				// The comparison is strict, so a zero wait still needs the clock to pass
				// lastPlayedTime. While inactive, playing effects keep updating, but nothing new
				// is scheduled.
				if (ParentTickerLoop.GetCurrentTimeInMs() > lastPlayedTime + timeUntilNextEvent && active && fxPool.HasEffects())
				{
					FxPoolItem FxToPlay = fxPool.GetNextFx();
					SingleFxItemPlayer sfip = sheduleFx(FxToPlay);

          if (OverlapAllowed)
            initNewRandomTime(0);
          else
					  initNewRandomTime(sfip.FxLengthInMs());
				}

				// Finished players are skipped here and removed in LateUpdate.
				foreach (SingleFxItemPlayer player in playingEffects)
				{
					if (!player.AudioPlayerCompleted)
						player.Update(volume, panning, this.BriFxMult, this.overrideColor, this.overrideOnState, this.allowOverrideColor);
				}
				           
        // Levels is 0 when no effect is playing.
        Levels = this.levelsAudioPlayer == null ? 0f : (float)this.levelsAudioPlayer.GetNormalizedLevels();
      }
		}

		/// <summary>
		/// Queues the item; it starts in the next LateUpdate rather than in the middle of an event.
		/// </summary>
		private void PlayFx(FxPoolItem FxToPlay)
		{
			pleasePlayFxList.Add(FxToPlay);
		}

    private SingleFxItemPlayer sheduleFx(FxPoolItem FxToPlay)
    {
      Dlog.s("play fx");

      // Each effect gets its own new player instance from the service locator.
      MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon audioPlayer = ServiceLocator.Resolve<MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon>().GetNewInstance();
      // A BASS player is routed through this node's mixer, so MixerVolume fades apply to it.
      if (audioPlayer is IBassAudioPlayerCarbon) //wenn bass-player, attach mixer.
      {
        Dlog.v("attach", "mixer");
        ((IBassAudioPlayerCarbon)audioPlayer).Mixer = this.mixer;
      }

      this.levelsAudioPlayer = audioPlayer;

      SingleFxItemPlayer sFXIP = new SingleFxItemPlayer(FxToPlay, volume, panning, audioPlayer, Solution.Index);
      sFXIP.Init(priority);

      //DebugInfo
      NodeCurrentlyPlayingEffect.UpdateData(fxPool.Tag, FxToPlay.ResourceName);

      // Reports the start to the light platform with the item's priority command.
      // CleanUpFinishedSingleShotPlayers or Stop reports the matching stop.
      NodeLightPlatform.StartPlayingFxFile(sFXIP.FxFilePriorityCmd, Solution.Index);

      this.lastPlayingFxItem = sFXIP;


      this.playingEffects.Add(sFXIP);
      this.CurrentlyPlaying += 1;
      this.Stream = sFXIP.Play(this.volume, this.panning, this.BriFxMult, this.overrideColor, this.overrideOnState, this.allowOverrideColor);

      // A one-tick pulse: LateUpdate resets it, and setting it also clears OnFxFinished.
      this.OnFxStarted = true;
      return sFXIP;
    }


    public override void LateUpdate()
    {
      base.LateUpdate();

      this.OnFxStarted = false;

      this.CleanUpFinishedSingleShotPlayers();
      // Queued shots start after OnFxStarted was cleared, so their start pulse stays set until the
      // next LateUpdate.
      this.PlaySheduledFx(); 
    }

    private void CleanUpFinishedSingleShotPlayers()
    {
      // Iterates backwards so RemoveAt does not shift items that are still to be checked.
      for (int i = this.playingEffects.Count - 1; i >= 0; i--)
      {
        if (this.playingEffects[i].AudioPlayerCompleted)
        {
          SingleFxItemPlayer sFxP = this.playingEffects[i];

          this.CurrentlyPlaying -= 1;

          NodeLightPlatform.StoppedPlayingFxFile(sFxP.FxFilePriorityCmd);

          this.playingEffects.RemoveAt(i);
          // With no effects left, Update publishes Levels as 0.
          if(this.playingEffects.Count <= 0)
            this.levelsAudioPlayer = null;

          this.OnFxFinished = true;

          if (sFxP != null)
            sFxP.Destroy();
        }
      }
    }

    private void PlaySheduledFx()
    {
      while (pleasePlayFxList.Count > 0)
      {
        sheduleFx(pleasePlayFxList[0]);
        pleasePlayFxList.RemoveAt(0);
      }
    }

    [ActionButton]
		public void SingleShot()
		{
			// Forces the next automatic pick. With a zero wait, the first Update after the clock
			// passes now schedules a pool item, as long as the node is operational and active.
			lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
			timeUntilNextEvent = 0;
		}

		public void SingleShot(int index)
		{
			// Indices outside the list are ignored; FxPool must already be set.
			if (index >= 0 && index < fxPool.FxList.Count)
			{
				FxPoolItem FxToPlay = fxPool.FxList[index];
				PlayFx(FxToPlay);
			}
		}

		public void ActivateNow()
		{
			// Goes through the Active setter, so fades and StopImmediatelyWhenDeactivated apply
			// here too.
			Active = true;
		}
		public void DeActivateNow()
		{
			Active = false;
		}

		public override void Stop()
		{
      System.Console.WriteLine("FXPLAYER STOP");
      // Drops queued shots as well as playing effects. Each playing effect is reported stopped to
      // the light platform before it is destroyed.
      this.pleasePlayFxList.Clear();
      foreach (SingleFxItemPlayer player in playingEffects)
			{
				NodeLightPlatform.StoppedPlayingFxFile(player.FxFilePriorityCmd);
				player.Destroy();
			}
			playingEffects.Clear();

      this.CurrentlyPlaying = 0;

      // Once the mixer is freed, the next Start needs a new BassMixer.
      if(this.mixer != null)
        this.mixer.FreeMixer();
    }

    private void initNewRandomTime(long EffectLengthOffset = 0)
    {
			// Without a ticker loop the timing is left unchanged.
			if (ParentTickerLoop != null)
			{
				lastPlayedTime = ParentTickerLoop.GetCurrentTimeInMs();
				// Example: a Random of 2.5 gives 2500 ms. Adding a 4000 ms effect and a PlayOffset
				// of -500 gives a wait of 6000 ms. A negative total becomes 0, meaning the effect
				// plays on the next tick that advances the clock.
				timeUntilNextEvent = (long)(iRndProvider.Random * 1000);
				//modify timeUntilNextEvent for Plays longer than the next fx
				timeUntilNextEvent = timeUntilNextEvent + EffectLengthOffset + this.PlayOffset;
				if (timeUntilNextEvent < 0)
					timeUntilNextEvent = 0; //must be a positive number. we dont want to play backwards.
			}
		}
  }
}
