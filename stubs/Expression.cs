// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// an expression channel that evaluates its text over the channels named in it.
using System.Collections.Generic;
using System.ComponentModel;
using CyveDex.Channels;

namespace CyveDex.Logic.Expressions
{
    /// <summary>
    /// A channel whose value is its Text evaluated. Connect parses the text, resolves each name in
    /// the expression's collection and listens to those channels, so the value follows them.
    /// </summary>
    public class Expression : Channel, INotifyPropertyChanged
    {
        private string text = "";
        private System.Func<Values.Value> evaluate;
        private readonly List<Channel> inputs = new List<Channel>();

        public event PropertyChangedEventHandler PropertyChanged;

        public string Text
        {
            get { return text; }
            set
            {
                if (value != text)
                {
                    text = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Text"));
                    }
                }
            }
        }

        /// <summary>
        /// Parses the text afresh and evaluates it. Listeners of an earlier connection are dropped
        /// first, so an expression that fails here stays quiet; the error goes to the caller.
        /// </summary>
        public override void Connect()
        {
            foreach (Channel input in inputs)
            {
                input.ValueChanged -= Input_ValueChanged;
            }
            inputs.Clear();
            evaluate = null;
            List<Channel> found = new List<Channel>();
            evaluate = new ExpressionParser(text, delegate(string name)
            {
                Channel channel = Collection == null ? null : Collection.GetObject(name) as Channel;
                if (channel == null || channel == this)
                {
                    throw new System.FormatException("Unknown name " + name);
                }
                if (!found.Contains(channel))
                {
                    found.Add(channel);
                }
                return channel;
            }).Parse();
            inputs.AddRange(found);
            foreach (Channel input in inputs)
            {
                input.ValueChanged += Input_ValueChanged;
            }
            Value = evaluate();
        }

        private void Input_ValueChanged(object sender, System.EventArgs e)
        {
            Value = evaluate();
        }
    }
}
