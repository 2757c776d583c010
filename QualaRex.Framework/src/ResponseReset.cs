/*
 * Holds the state of one awaited response: an AutoResetEvent created unsignaled, collected message
 * objects, text, and a callback taking received items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace QualaRex.Framework
{
    public class ResponseReset
    {
        public List<object> Message { get; set; } = new List<object>();

        public ResponseReset()
        {
            AutoReset = new AutoResetEvent(false);
        }

        public AutoResetEvent AutoReset { get; set; }
        public string Text { get; set; }
        public Action<IEnumerable> Callback { get; set; }
    }
}
