using QualaRex.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QualaRex.Plugin.AutoCancel
{
    /// <summary>
    /// The packages of one sequence, joined in Index order back into the Message they were split
    /// from.
    /// </summary>
    public class PackageEventArgs : EventArgs
    {
        public Message Message { get; private set; }

        public void SetPackages(List<Package> packages)
        {
            var data = packages.OrderBy(x => x.Index).SelectMany(x => x.Data).ToArray();
            Message = data.ToJsonToT<Message>();
        }
    }
}
