// Stand-in for Microsoft.VisualBasic.Collection (Mono ships no Microsoft.VisualBasic.dll):
// only Add and enumeration, which Form1 uses for its list of installed voices.
namespace Microsoft.VisualBasic
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A Key, Before or After throws here, whereas VB's Collection stores the item under its key or
    /// at that position.
    /// </summary>
    public sealed class Collection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        public void Add(object Item, string Key, object Before, object After)
        {
            if (Key != null || Before != null || After != null)
            {
                throw new NotSupportedException("This stand-in adds items at the end, without keys.");
            }
            this.items.Add(Item);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }
}
