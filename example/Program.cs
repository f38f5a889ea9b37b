/*
 * Sets the device mode from the first command-line argument and prints it. It then prints the mode
 * again after Clear and Reset, and closes the device.
 */
namespace Example {
    using System;
    using System.Globalization;
    using QWPCQNGLib;
    
    
    internal static class Program {
        
        private static void Main(string[] args) {
            PCQNG device = new PCQNG();
            device.Open();
            // Invariant culture parses "2.5" the same under any locale, and running with no
            // argument throws at args[0].
            device.SetMode(float.Parse(args[0], CultureInfo.InvariantCulture));
            Console.WriteLine(device.GetMode().ToString(CultureInfo.InvariantCulture));
            device.Clear();
            device.Reset();
            Console.WriteLine(device.GetMode().ToString(CultureInfo.InvariantCulture));
            device.Close();
        }
    }
}
