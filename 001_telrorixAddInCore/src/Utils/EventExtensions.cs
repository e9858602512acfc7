/*
 * Wraps an action in an EventHandler that restarts a timer on every raise, so the action runs only
 * after the interval passes with no further raise, using the last raise's sender and args. Each
 * handler is stored with its timer in a static dictionary until DisposeDebouncers stops, disposes
 * and removes it.
 */
using System;
using System.Collections.Generic;
using System.Timers;

namespace telrorix.AddIn.Core.Utils
{
    public static class EventExtensions
    {
        private static Dictionary<EventHandler, Timer> _debounceTimers;

        public static EventHandler Debounce(TimeSpan interval, Action<object, EventArgs> action)
        {
            object lastSender = null;
            EventArgs lastArgs = null;
            var timer = new Timer();
            if (_debounceTimers == null)
            {
                _debounceTimers = new Dictionary<EventHandler, Timer>();
            }
            timer.Interval = interval.TotalMilliseconds;
            // Stopping inside Elapsed makes the action run once per burst, not every interval.
            timer.Elapsed += (sender, args) =>
            {
                timer.Enabled = false;
                timer.Stop();
                action(lastSender, lastArgs);
            };
            var eventHandler = new EventHandler((sender, args) =>
            {
                lastSender = sender;
                lastArgs = args;
                // Stop then Start resets the countdown: with 300 ms, raises at 0, 100 and 250 ms
                // run the action once, near 550 ms.
                timer.Stop();
                timer.Start();
                timer.Enabled = true;
            });
            // DisposeDebouncers removes the handler and its timer from this static dictionary.
            _debounceTimers.Add(eventHandler, timer);
            return eventHandler;
        }

        public static void DisposeDebouncers(this EventHandler handler)
        {
            if (_debounceTimers.ContainsKey(handler))
            {
                var timer = _debounceTimers[handler];
                if (timer != null)
                {
                    timer.Stop();
                    timer.Enabled = false;
                    timer.Dispose();
                }
                _debounceTimers.Remove(handler);
            }
        }
    }
}
