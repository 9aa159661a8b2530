using System;
using Zentevik.Obtedex.TherapyDataContainers.Exception;

namespace Zentevik.Obtedex.TherapyDataContainers.Example
{
    /// <summary>
    /// Throws one UdfException as a UDF parser would, catches it and prints what it carries.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            try
            {
                throw new UdfException("Packet CRC does not match its contents", UDFParserErrorType.BadCRC, (ushort)0x1A2B, (ushort)0x3C4D);
            }
            catch (UdfException e)
            {
                Console.WriteLine("Message:        " + e.Message);
                Console.WriteLine("Reason:         " + e.Reason + " (" + (int)e.Reason + ")");
                Console.WriteLine("OffendingValue: " + e.OffendingValue);
                Console.WriteLine("ExpectedValue:  " + e.ExpectedValue);
            }
        }
    }
}
