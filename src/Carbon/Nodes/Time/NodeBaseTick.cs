/*
 * Base for nodes driven by a NodeTickerLoop. It keeps the owning loop, reads DeltaTime and
 * FrameRate from it, and provides empty virtual lifecycle hooks that subclasses override.
 */
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Time {

    public abstract class NodeBaseTick : BaseNode, ITick {

        public virtual NodeTickerLoop ParentTickerLoop {
            get; set;
        }

        public double DeltaTime {
            // Throws when no loop is attached, whereas FrameRate below falls back to 20.
            get { if (ParentTickerLoop != null) return ParentTickerLoop.DeltaTime; else throw new System.NullReferenceException("ParentTickerLoop is NULL"); }
        }
        public int FrameRate {
            get { if (ParentTickerLoop != null) return ParentTickerLoop.FrameRate; else return 20; }
        }

        public NodeBaseTick() {

        }

        public virtual void Init() {
        }
        public virtual void OnAttach() {
        }

        public virtual void Start() {

        }

        public virtual void EarlyUpdate() {
            // The Enabled check returns from an empty body, so overrides repeat the check
            // themselves.
            if (!Enabled) return;
        }

        public virtual void Update() {
            if (!Enabled) return;
        }

        public virtual void LateUpdate() {
            if (!Enabled) return;
        }

        public virtual void OnDetach() {
            // Clearing the loop makes DeltaTime throw and FrameRate return 20 until the node is
            // attached again.
            ParentTickerLoop = null;
        }

        public virtual void Stop() {
        }

        public virtual void Destroy() {
        }

    }
}
