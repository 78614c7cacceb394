using System;

namespace MelnoVex.LibPortable.Redbus
{
    /// <summary>
    /// Handed out by Subscribe; passing it to Unsubscribe ends that one subscription.
    /// </summary>
    public class SubscriptionToken
    {
        public SubscriptionToken(Type eventItemType)
        {
            Token = Guid.NewGuid();
            EventItemType = eventItemType;
        }

        public Guid Token { get; private set; }

        public Type EventItemType { get; private set; }
    }
}
