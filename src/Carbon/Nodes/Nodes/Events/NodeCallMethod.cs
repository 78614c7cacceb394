/*
 * Calls a public method that takes no parameters on a connected node, found by name through
 * reflection. The call happens either once after a delay counted from Start, or whenever Trigger
 * turns true. Update compares the ticker loop's clock with the time stored in Start, and
 * didCallMethod limits it to one call per start. Trigger works on edges only, and DeActivate
 * clears it so the next true value fires again.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using System.Reflection;
using System.Threading.Tasks;

namespace Carbon.Nodes.Nodes.Events
{
    public class NodeCallMethod : NodeBaseTick
    {
        bool useDelay = true;
        BaseNode node = null;

        [PropIn]
        public BaseNode Node { get => node; set => node = value; }

        private string methodName = "";

        int delayInMs = 0;

        [PropIn]
        [PropEditor]
        public int DelayInMs { get => delayInMs; set => delayInMs = value; }

        [PropEditor]
        public bool UseDelay { get => useDelay; set => useDelay = value; }

        bool useDelayOnTrigger = false;

        [PropEditor]
        public bool UseDelayOnTrigger { get => useDelayOnTrigger; set => useDelayOnTrigger = value; }

        bool trigger = false;

        [PropIn]
        [PropEditor]
        public bool Trigger
        {
            get => trigger;
            set
            {
                // Only a change of value counts. Setting true while already true does nothing, so
                // one rising edge gives exactly one call.
                if (value == trigger)
                {
                    return;
                }
                trigger = value;
                if (trigger)
                {
                    callMethodNow(true);
                }
            }
        }
        [PropEditor]
        public string MethodName { get => methodName; set => methodName = value; }

        public NodeCallMethod()
        {

        }

        public override void Activate()
        {
            base.Activate();
        }

        long startTime = 0;

        public override void Start()
        {
            base.Start();
            didCallMethod = false;
            startTime = ParentTickerLoop.GetCurrentTimeInMs();
        }

        public override void DeActivate()
        {
            // Going through the setter with false changes the stored value without calling the
            // method, which re-arms the edge for the next activation.
            Trigger = false;
            base.DeActivate();
        }

        bool didCallMethod = false;

        public override void Update()
        {
            base.Update();
            if (!useDelay)
            {
                return;
            }
            // Example: a delay of 500 with start at 1000 calls on the first tick whose clock reads
            // above 1500, because the test is strictly greater. With UseDelay off, Update never
            // calls the method.
            if (ParentTickerLoop.GetCurrentTimeInMs() - startTime > delayInMs && !didCallMethod)
            {
                callMethodNow();
                didCallMethod = true;
            }

        }

        /// <summary>
        /// The method is looked up on every call, matching the name with an empty parameter-type
        /// list. If there is no node, the name is empty or no such method exists, nothing is
        /// invoked. Because the method is async void, an awaited delay hands control back to the
        /// Trigger setter before the invoke.
        /// </summary>
        private async void callMethodNow(bool fromTrigger = false)
        {
            if (node != null && !methodName.Equals(""))
            {
                Dlog.v("node.GetType()", node.GetType());
                MethodInfo method = node.GetType().GetRuntimeMethod(methodName, new System.Type[] { });
                // The extra wait applies only to calls from Trigger with UseDelayOnTrigger set.
                // Timed calls from Update have already waited DelayInMs.
                if (useDelayOnTrigger)
                {
                    if (fromTrigger)
                    {
                        await Task.Delay(delayInMs);
                    }

                }
                if (method != null)
                {
                    method.Invoke(node, null);
                }

            }
        }
    }
}
