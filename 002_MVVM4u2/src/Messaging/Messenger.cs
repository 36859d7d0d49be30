/*
 * Keeps a list of callbacks for each message name; sending a name calls each callback registered
 * under it, in registration order, with the sent argument.
 */
using System;
using System.Collections.Generic;

namespace MVVM4u2.Messaging
{
    /// <summary>
    /// Passes messages between view models: callbacks registered for a message are called when it is sent.
    /// </summary>
    public class Messenger
    {
        private readonly Dictionary<string, List<Action<object>>> callbacks = new Dictionary<string, List<Action<object>>>();

        public void Register(string message, Action<object> callback)
        {
            List<Action<object>> list;
            // The first registration of a name creates its list and later ones append, so a
            // callback registered twice runs twice.
            if (!callbacks.TryGetValue(message, out list))
            {
                list = new List<Action<object>>();
                callbacks[message] = list;
            }
            list.Add(callback);
        }

        public void NotifyColleagues(string message, object args)
        {
            List<Action<object>> list;
            // A name with no registrations is ignored.
            if (callbacks.TryGetValue(message, out list))
            {
                foreach (Action<object> callback in list)
                    callback(args);
            }
        }
    }
}
