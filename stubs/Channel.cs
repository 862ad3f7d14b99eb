// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// the base of every channel, which expressions, displays, needles and trend traces listen to.
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyveDex.Channels
{
    /// <summary>
    /// A channel holds a value and tells its listeners whenever a new one is set.
    /// </summary>
    public class Channel
    {
        private CyveDex.Values.Value value;

        /// <summary>Raised after each new value.</summary>
        public event EventHandler ValueChanged;

        /// <summary>The collection the channel was added to; an expression resolves its names there.</summary>
        [Browsable(false)]
        public ObjectCollection Collection { get; internal set; }

        [Browsable(false)]
        public virtual CyveDex.Values.Value Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Moves a listener from one channel to another, either of which may be null, and hands it
        /// the new channel's value at once. Returns the new channel.
        /// </summary>
        internal static Channel Follow(Channel from, Channel to, EventHandler listener)
        {
            if (from != null)
            {
                from.ValueChanged -= listener;
            }
            if (to != null)
            {
                to.ValueChanged += listener;
                listener(to, EventArgs.Empty);
            }
            return to;
        }

        /// <summary>The clock that times channel values, in seconds.</summary>
        internal static double Now()
        {
            return Stopwatch.GetTimestamp() / (double)Stopwatch.Frequency;
        }

        /// <summary>Makes the channel live; Server.Connect calls it for every child.</summary>
        public virtual void Connect()
        {
        }
    }
}
