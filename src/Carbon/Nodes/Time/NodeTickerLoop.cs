/*
 * Runs a fixed-rate frame loop on the thread pool that drives attached ITick and IUpdate objects.
 * Each frame, the loop started by Start snapshots both lists under a lock, then calls EarlyUpdate
 * on tickers, Update on updaters, Update on tickers, the OnUpdate action and LateUpdate on
 * tickers, and sleeps for whatever remains of the frame time. FrameRate sets that frame time and
 * DeltaTime. Stop cancels the token that ends the loop; afterwards the run calls Stop on its
 * tickers unless a newer Start has replaced it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;
using Nodes.Nodes.Time;

namespace Carbon.Nodes.Time {
    public class NodeTickerLoop : BaseNode {

        /// <summary>
        /// Wall-clock milliseconds at which the current run began counting. Progress, Time and
        /// FPSPerformance are all measured from it.
        /// </summary>
        private long tickerStartTime;

        public static string TAG = "NodeTickerLoop";
        public Action OnUpdate;

        List<ITick> TickerObjects { get; set; } = new List<ITick>();
        List<IUpdate> UpdateObjects { get; set; } = new List<IUpdate>();
        /// <summary>
        /// Counts the completed frames of the current run; Start resets it and FPSPerformance reads
        /// it.
        /// </summary>
        private int framesPlayed = 0;

        private int framesPerSecond = 20;


        /// <summary>
        /// Source for the current run. Its token is also kept in stopToken so that a finished run
        /// can tell whether a newer Start has replaced it.
        /// </summary>
        CancellationTokenSource tokenSource;
        CancellationToken stopToken;

        private bool active = false;
        private float itime = 0;
        private double deltaTime = 0.05; //20 FPS
        /// <summary>
        /// Milliseconds each frame should take; FrameRate keeps it in step with framesPerSecond and
        /// deltaTime.
        /// </summary>
        private long loopRunTime = 50; //20 FPS
        /// <summary>
        /// Static, so every NodeTickerLoop instance shares this one lock for its list changes and
        /// snapshots.
        /// </summary>
        private static object _syncLock = new object();

        public NodeTickerLoop() {
            canBeDeleted = false;
            PublicVariable = true;
        }
        public double DeltaTime {
            get {
                return deltaTime;
            }
        }

        public long Progress {
            get { if (!active) return 0; else return GetCurrentTimeInMs() - tickerStartTime; }
        }

        [PropIn]
        public int FPS {
            get { return framesPerSecond; }
            set {
                // Forwards to FrameRate, so both properties share framesPerSecond and the
                // notification is raised under "FrameRate".
                FrameRate = value;
            }
        }

        [PropEditor]
        [PropOut]
        public int FrameRate {
            get {
                return framesPerSecond;
            }
            set {
                if (framesPerSecond == value) return;
                framesPerSecond = value;
                // Integer division: 30 FPS gives 33 ms per frame while deltaTime is 0.0333 s. A
                // value of 0 throws DivideByZeroException here.
                loopRunTime = (1000 / framesPerSecond);
                deltaTime = 1.0 / framesPerSecond;
                NotifyPropertyChanged("FrameRate");
            }
        }


        public float FPSPerformance {
            get {
                if (!active) return 0;
                var progress = GetCurrentTimeInMs() - tickerStartTime;
                // Frames per real second so far, rounded to two decimals: 100 frames after 5000 ms
                // gives 20.
                return (float)Math.Round(framesPlayed / (progress / 1000.0), 2);
            }
        }

        [PropOut]
        public float Time {
            get {
                return itime;
            }
            set {
                itime = value;
                NotifyPropertyChanged("Time");
            }
        }

        public void Stop() {
            if (tokenSource != null) {
                try {
                    // Only ends the loop; tickers get their Stop call when the run ends after it
                    // sees the cancellation.
                    tokenSource.Cancel();
                }catch (System.Threading.Tasks.TaskCanceledException ex) {
                    Console.WriteLine("Yes ignoring the TaskCancellation exception here!");
                } 
            }
            active = false;
        }

        public bool IsActive() {
            return active;
        }

        public void DetachAll() {
            Dlog.FlowMessage("LOCK ENTER", "DetachAll", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 134);
            lock (_syncLock) {
                foreach (ITick i in TickerObjects) {
                    i.OnDetach();
                }
                TickerObjects.Clear();
            }
            Dlog.FlowMessage("LOCK RELEASE", "DetachAll", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 143);
        }

        public void Attach(ITick sceneObject) {
            if (sceneObject == null) {
                Dlog.e(TAG, "On Attach -> sceneObject == null");
            }

            Console.WriteLine(sceneObject.Name);
            // The node learns its loop and gets OnAttach before it is listed. It is started at
            // once when the loop is already running, because Start only starts nodes that are
            // listed at its beginning.
            sceneObject.ParentTickerLoop = this;
            sceneObject.OnAttach();

            lock (_syncLock) {
                TickerObjects.Add(sceneObject);
                if (active) sceneObject.Start();
            }
        }


        public void Attach(IUpdate sceneObject) {
            if (sceneObject == null) {
                Dlog.e(TAG, "On Attach -> sceneObject == null");
            }
            // IUpdate objects only get their loop set and are added to the list; they receive no
            // OnAttach or Start call.
            sceneObject.ParentTickerLoop = this;
            Dlog.FlowMessage("LOCK ENTER", "Attach", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 166);

            lock (_syncLock) {
                UpdateObjects.Add(sceneObject);
            }
            Dlog.FlowMessage("LOCK RELEASEs", "Attach", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 171);
        }




        public async Task Start() {
            // Cancels any earlier run first; that run's loop ends at its next cancellation check.
            Stop();

            active = true;

            tokenSource = new CancellationTokenSource();
            // The loop captures this local copy, so the run keeps its own token even after a later
            // Start replaces the field.
            CancellationToken stopToken = this.stopToken = tokenSource.Token;

            tickerStartTime = GetCurrentTimeInMs();

            // Call start on all tickers
            ITick[] starting;
            lock (_syncLock) starting = TickerObjects.ToArray();
            foreach (ITick sceneobject in starting) {
                sceneobject.Start();
            }


            // Taken again so the time spent in the nodes' Start calls is not counted in Progress
            // or FPSPerformance.
            tickerStartTime = GetCurrentTimeInMs();
            framesPlayed = 0;

            await Task.Run(async () => {

                while (!stopToken.IsCancellationRequested) {
                    Time = (float)Progress / 1000.0f;
                    long start = GetCurrentTimeInMs();

                    Solution?.SolutionsBankBase?.SleepTimer.UpdateTimer();

                    ITick[] tickers;
                    IUpdate[] updaters;
                    // Snapshots the lists under the lock so that Attach and Detach from other
                    // threads do not change them while they are iterated.
                    lock (_syncLock) {
                        tickers = TickerObjects.ToArray();
                        updaters = UpdateObjects.ToArray();
                    }



                    // call Tick on all sceneobjects
                    for (int x = 0; x < tickers.Length; x++) {
                        // Checked before each call so that a cancellation takes effect partway
                        // through a frame.
                        if (stopToken.IsCancellationRequested) break;
                        tickers[x].EarlyUpdate();
                    }


                    // call Tick on all update sceneobjects
                    for (int x = 0; x < updaters.Length; x++) {
                        if (stopToken.IsCancellationRequested) break;
                        updaters[x].Update();
                    }


                    // call Tick on all sceneobjects
                    for (int x = 0; x < tickers.Length; x++) {
                        if (stopToken.IsCancellationRequested) break;
                        tickers[x].Update();
                    }

                    OnUpdate?.Invoke();


                    // call Tick on all sceneobjects
                    for (int x = 0; x < tickers.Length; x++) {
                        if (stopToken.IsCancellationRequested) break;
                        tickers[x].LateUpdate();
                    }



                    //Use an asynchronous sleep rather than a wait because they use the threadpool with a custom handle
                    long progress = GetCurrentTimeInMs() - start;
                    // Sleeps for the rest of the frame: with a loopRunTime of 50 and a frame that
                    // took 12 ms, the delay is 38 ms. A frame that overran gets no delay.
                    long delaytime = loopRunTime - progress;

                    if (delaytime > 0 && active) {
                        try {
                            if (!stopToken.IsCancellationRequested) {
                                await Task.Delay((int)delaytime, stopToken);
                            }
                        }
                        catch (TaskCanceledException ex) {
                            // A cancellation during the delay just ends the wait, and the loop
                            // condition then exits.
                            Dlog.v(TAG, ex.Message);
                        }
                        catch (Exception ex) {
                            Dlog.v(TAG, ex.Message);
                        }
                    }

                    framesPlayed++;
                }
            });
            Console.WriteLine("NODETICKER STOP PART!");
            // A run replaced by a newer Start leaves the nodes, which that Start has started, to it.
            if (this.stopToken != stopToken) return;
            // Call stop on all tickers
            ITick[] stopping;
            lock (_syncLock) stopping = TickerObjects.ToArray();
            for (int x = 0; x < stopping.Length; x++) {
                stopping[x].Stop();
            }
            active = false;
        }

        public void Detach(ITick sceneObject) {
            if (sceneObject == null) {
                Dlog.e(TAG, "On Detach -> sceneObject == null");
            }
            Dlog.FlowMessage("LOCK ENTER", "Detach", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 372);
            lock (_syncLock) {
                // Objects that are not in the list are ignored, so a second Detach of the same
                // object does nothing.
                if (TickerObjects.Contains(sceneObject)) {
                    TickerObjects.Remove(sceneObject);
                    sceneObject.OnDetach();
                }
            }
            Dlog.FlowMessage("LOCK RELEASE", "Detach", "/Users/lorvalor/GitHub/Carbon/Nodesv2/Nodes/Time/NodeTickerLoop.cs", 381);
        }


        public long GetCurrentTimeInMs() {
            // Local wall-clock time in milliseconds, computed from DateTime.Now ticks at 10,000
            // ticks per millisecond.
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// Stops before detaching so nodes are not ticked after they lose their loop. The run's own
        /// stop pass would find the list already cleared, so a running loop stops its nodes here.
        /// </summary>
        public override void Destroy() {
            // Read before Stop, because Stop clears active.
            bool running = active;
            Stop();
            if (running) {
                ITick[] stopping;
                lock (_syncLock) stopping = TickerObjects.ToArray();
                foreach (ITick sceneobject in stopping) {
                    sceneobject.Stop();
                }
            }
            DetachAll();
        }
    }
}
