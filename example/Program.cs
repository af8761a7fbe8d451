/*
 * Prints the sizes of two resources read through typed properties, then looks up each command-line
 * argument by name and prints its runtime type and size.
 */
using System;
using System.Drawing;
using UserControlsTVisionNordaLor.Properties;

namespace UserControlsTVisionNordaLor.Example {
    // Uses the library as a caller does: typed properties first, then look-up by name.
    internal static class Program {
        private static void Main(string[] args) {
            Console.WriteLine("fCal: Bitmap " + Resources.fCal.Size);
            Console.WriteLine("sSegRain2: Icon " + Resources.sSegRain2.Size);
            foreach (string name in args) {
                // GetObject yields null for a name the manager does not hold, so such a name is
                // reported and skipped rather than cast.
                object obj = Resources.ResourceManager.GetObject(name, Resources.Culture);
                if (obj == null) {
                    Console.WriteLine(name + ": no such resource");
                    continue;
                }
                Size size = obj is Icon icon ? icon.Size : ((Image)obj).Size;
                Console.WriteLine(name + ": " + obj.GetType().Name + " " + size);
            }
        }
    }
}
