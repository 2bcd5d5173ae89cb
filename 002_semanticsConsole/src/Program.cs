/*
 * Passes the first command-line argument to a new Exporter's export method.
 */
using semantics;

namespace semanticsConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            Exporter exporter = new Exporter();
            // With no arguments, args[0] throws IndexOutOfRangeException.
            exporter.export(args[0]);
        }
    }
}
