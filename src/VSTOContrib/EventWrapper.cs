using System;
using System.Reflection;

namespace VSTOContrib
{
    /// <summary>
    /// Wraps an event taking a fixed number of arguments, attaching handlers to it on demand
    /// </summary>
    public class EventWrapper
    {
        private readonly int argumentCount;
        private readonly Action<DynamicDelegate> subscribe;

        /// <summary>
        /// Wraps an event
        /// </summary>
        /// <param name="argumentCount">The number of arguments the event passes</param>
        /// <param name="subscribe">Attaches to the event a delegate that forwards its arguments</param>
        public EventWrapper(int argumentCount, Action<DynamicDelegate> subscribe)
        {
            this.argumentCount = argumentCount;
            this.subscribe = subscribe;
        }

        /// <summary>
        /// Attaches a handler to the event
        /// </summary>
        /// <param name="handler">Called with the event's arguments each time it is raised</param>
        public void Subscribe(DynamicDelegate handler)
        {
            subscribe(delegate(object[] args)
            {
                if (args.Length != argumentCount)
                {
                    throw new TargetParameterCountException();
                }
                return handler(args);
            });
        }
    }
}
