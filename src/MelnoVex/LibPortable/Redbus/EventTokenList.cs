/*
 * Collects subscription tokens so they can be released together.
 */
using System.Collections.Generic;

namespace MelnoVex.LibPortable.Redbus
{
    public class EventTokenList : List<SubscriptionToken>
    {

        /// <summary>
        /// Adds to the left-hand list itself and returns it, so list += token changes that same
        /// list.
        /// </summary>
        public static EventTokenList operator +(EventTokenList tokenList, SubscriptionToken token)
        {
            tokenList.Add(token);
            return tokenList;
        }

        public void Dispose()
        {
            // Unsubscribes every token from the shared bus instance and then empties the list, so
            // a second call does nothing.
            for (int i = 0; i < this.Count; i++)
            {
                RedEventBus.Instance.Unsubscribe(this[i]);
            }
            Clear();
        }

    }
}
