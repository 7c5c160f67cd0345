/*
 * One shared instance keeps a multicast delegate per topic name. Subscribing combines a handler
 * into that delegate and unsubscribing removes it. Publishing calls the chain synchronously in
 * subscription order.
 */
using System;
using System.Collections.Generic;

namespace Welnoren
{
    /// <summary>
    /// Topics by name: a message published on a topic goes to every handler subscribed to that exact
    /// topic, with the topic and the publisher's parameters (which may be null).
    /// </summary>
    public class MessageBroker
    {
        public delegate void MessageHandler(string topic, IDictionary<string, object> parameters);

        public static readonly MessageBroker Instance = new MessageBroker();

        /// <summary>
        /// Keys use the default string comparer, so topic names must match exactly, case included.
        /// </summary>
        private readonly Dictionary<string, MessageHandler> _Topics = new Dictionary<string, MessageHandler>();

        public void Subscribe(string topic, Action<string, IDictionary<string, object>> handler)
        {
            Subscribe(topic, new MessageHandler(handler));
        }

        public static void Subscribe(string topic, MessageHandler handler)
        {
            MessageHandler handlers;
            Instance._Topics.TryGetValue(topic, out handlers);
            // For a new topic the lookup gives null, and null plus a handler is just that handler;
            // subscribing the same handler twice makes it run twice.
            Instance._Topics[topic] = handlers + handler;
        }

        public static void UnSubscribe(string topic, MessageHandler handler)
        {
            MessageHandler handlers;
            if (Instance._Topics.TryGetValue(topic, out handlers))
            {
                // Removing the last handler leaves null under the key, and removing one that is
                // not subscribed changes nothing.
                Instance._Topics[topic] = handlers - handler;
            }
        }

        public static void Publish(string topic)
        {
            Publish(topic, null);
        }

        public static void Publish(string topic, IDictionary<string, object> parameters)
        {
            MessageHandler handlers;
            Instance._Topics.TryGetValue(topic, out handlers);
            // A topic with no handlers left does nothing.
            if (handlers != null)
            {
                // An exception in one handler stops the later ones and reaches the publisher.
                handlers(topic, parameters);
            }
        }
    }
}
