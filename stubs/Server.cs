// Replacement for the outside CyveDex library, written from its callers in src/ExpressionDemo.cs:
// a container of named channels that connects them all.
using System.Collections;
using System.Collections.Generic;
using CyveDex.Channels;

namespace CyveDex
{
    /// <summary>
    /// Named objects in the order they were added. A channel added here knows the collection, so
    /// an expression among them can resolve the other names in its text.
    /// </summary>
    public class ObjectCollection : IEnumerable
    {
        private readonly List<string> names = new List<string>();
        private readonly List<object> items = new List<object>();

        public void Add(string name, object item)
        {
            names.Add(name);
            items.Add(item);
            Channel channel = item as Channel;
            if (channel != null)
            {
                channel.Collection = this;
            }
        }

        /// <summary>The object added under the name, or null when there is none.</summary>
        public object GetObject(string name)
        {
            int index = names.IndexOf(name);
            return index < 0 ? null : items[index];
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// A configuration of channels. Connect makes every child live, and an expression's error
    /// goes through to the caller.
    /// </summary>
    public class Server
    {
        public Server()
        {
            Children = new ObjectCollection();
        }

        public ObjectCollection Children { get; set; }

        public void Connect()
        {
            foreach (object child in Children)
            {
                Channel channel = child as Channel;
                if (channel != null)
                {
                    channel.Connect();
                }
            }
        }
    }
}
