// Replacement for the outside CyveDex library's controls, written from the callers in src/ExpressionDemo.cs:
// the needles that sliders show, which either follow a channel or are moved by the user.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using CyveDex.Channels;

namespace CyveDex.Controls
{
    /// <summary>How a needle gets its value.</summary>
    public enum SliderNeedleStyles
    {
        /// <summary>The needle follows its SourceChannel.</summary>
        Channel,
        /// <summary>The user drags the needle.</summary>
        Manual
    }

    /// <summary>
    /// One needle of a slider. Every new Value is written to the DestinationChannel.
    /// </summary>
    public class SliderNeedle
    {
        private Channel sourceChannel;
        private CyveDex.Values.Value value;
        private SliderNeedleStyles style;

        public SliderNeedle()
        {
            Color = Color.Black;
            FillColor = Color.Empty;
            Finish = 1;
            Style = SliderNeedleStyles.Manual;
        }

        /// <summary>Raised after each new Value, so the owning slider repaints.</summary>
        public event EventHandler Changed;

        /// <summary>The colour of the needle line.</summary>
        public Color Color { get; set; }

        /// <summary>The colour of the bar from 0 to the value; Empty for none.</summary>
        public Color FillColor { get; set; }

        /// <summary>Where the needle starts, as a fraction of the slider's width.</summary>
        public float Start { get; set; }

        /// <summary>Where the needle ends, as a fraction of the slider's width.</summary>
        public float Finish { get; set; }

        /// <summary>Set to Channel, the needle takes its source's value at once.</summary>
        public SliderNeedleStyles Style
        {
            get { return style; }
            set
            {
                style = value;
                if (sourceChannel != null)
                {
                    SourceChannel_ValueChanged(sourceChannel, EventArgs.Empty);
                }
            }
        }

        /// <summary>The channel every new value is written to.</summary>
        public Channel DestinationChannel { get; set; }

        /// <summary>The channel followed while Style is Channel.</summary>
        public Channel SourceChannel
        {
            get { return sourceChannel; }
            set
            {
                sourceChannel = Channel.Follow(sourceChannel, value, SourceChannel_ValueChanged);
            }
        }

        public CyveDex.Values.Value Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (DestinationChannel != null)
                {
                    DestinationChannel.Value = value;
                }
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }

        private void SourceChannel_ValueChanged(object sender, EventArgs e)
        {
            CyveDex.Values.Value source = ((Channel)sender).Value;
            if (Style == SliderNeedleStyles.Channel && source != null)
            {
                Value = source;
            }
        }
    }

    /// <summary>The needles of a multi-needle slider, in order.</summary>
    public class SliderNeedleCollection : ReadOnlyCollection<SliderNeedle>
    {
        public SliderNeedleCollection(SliderNeedle[] needles)
            : base(needles)
        {
        }
    }
}
