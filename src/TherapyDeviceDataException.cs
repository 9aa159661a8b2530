/*
 * Defines a plain exception for therapy device data problems, carrying only a message and an
 * optional inner exception.
 */
using System;

namespace Zentevik.Obtedex.TherapyDataContainers.Exception
{
    [Serializable]
    public class TherapyDeviceDataException : System.Exception
    {
        private TherapyDeviceDataException() { }
        public TherapyDeviceDataException(string message) : base(message) { }
        public TherapyDeviceDataException(string message, System.Exception inner) : base(message, inner) { }
    }
}
