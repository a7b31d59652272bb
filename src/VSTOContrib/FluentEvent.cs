using System;

namespace VSTOContrib
{
    /// <summary>
    /// An event to which delegates are added in a chain
    /// </summary>
    /// <typeparam name="T">The type of the event's argument</typeparam>
    /// <typeparam name="TResult">The type of the delegates' result</typeparam>
    public class FluentEvent<T, TResult>
    {
        private readonly EventWrapper eventWrapper;

        /// <summary>
        /// Makes a fluent event over a wrapped event
        /// </summary>
        /// <param name="eventWrapper">The wrapped event</param>
        public FluentEvent(EventWrapper eventWrapper)
        {
            this.eventWrapper = eventWrapper;
        }

        /// <summary>
        /// Adds a delegate, called with the event's argument each time it is raised
        /// </summary>
        /// <param name="handler">The delegate</param>
        /// <returns>This FluentEvent, to which add more delegates</returns>
        public FluentEvent<T, TResult> Add(Func<T, TResult> handler)
        {
            eventWrapper.Subscribe(args => handler((T)args[0]));
            return this;
        }
    }
}
