using System;
using System.Net;

namespace MhxyDemo.Tools.Downloader {
    /// <summary>
    /// Reads a web file in the background and tells when it is there.
    /// </summary>
    public sealed class Downloader {
        /// <summary>
        /// Raised once the read started by GetImage completes.
        /// </summary>
        public event EventHandler Completed;

        /// <summary>
        /// Starts reading uri, relative to the XAP, for example
        /// "../MhxyDemoResource/Images/Decoration/0.png".
        /// </summary>
        public void GetImage(string uri) {
            WebClient client = new WebClient();
            client.OpenReadCompleted += (s, e) => {
                if (Completed != null) { Completed(this, EventArgs.Empty); }
            };
            client.OpenReadAsync(new Uri(uri, UriKind.Relative));
        }
    }
}
