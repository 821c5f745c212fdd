/*
 * Prints Browse's answer for the first two command-line arguments.
 */
namespace Example
{
    using System;
    using SVBrowserLib;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            SvBrowser browser = new SvBrowser();
            // Fewer than two arguments throws IndexOutOfRangeException.
            Console.WriteLine(browser.Browse(args[0], args[1]));
        }
    }
}
