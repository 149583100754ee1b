/*
 * Writes the welcome texts held in Resources to the console, one per line, then loads the logo
 * image and prints its width and height.
 */
using System;

namespace Pirate.CertificateRequester {
    internal static class Program {
        private static void Main() {
            Console.WriteLine(Resources.WelcomeTab);
            Console.WriteLine(Resources.WelcomeDescription);
            Console.WriteLine(Resources.WelcomeGenerate);
            Console.WriteLine(Resources.WelcomeBuild);
            Console.WriteLine(Resources.WelcomeBy);
            var logo = Resources.ppLogo;
            Console.WriteLine("Logo: {0} x {1}", logo.Width, logo.Height);
        }
    }
}
