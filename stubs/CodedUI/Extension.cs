// Stand-in for the Coded UI framework's search error, which no registry serves.
using System;

namespace Microsoft.VisualStudio.TestTools.UITest.Extension
{
    /// <summary>
    /// Thrown when a search finds no control in time.
    /// </summary>
    public class UITestControlNotFoundException : Exception
    {
        public UITestControlNotFoundException(string message) : base(message)
        {
        }
    }
}
