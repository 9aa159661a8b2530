using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    /// <summary>
    /// Exception thrown while trying to parse data from the file
    /// </summary>
    [Serializable]
    public class ParsingException : System.Exception
    {
        /// <summary>
        /// A private parameterless constructor forces every throw site to pass a message.
        /// </summary>
        private ParsingException() { }
        public ParsingException(string message) : base(message) { }
        public ParsingException(string message, System.Exception inner) : base(message, inner) { }
    }
}
