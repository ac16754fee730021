// The start: plays the host's part for the game's scripts. Declares the scenes and prefabs, loads
// the first scene ("Intro", or the one named on the command line) and runs the typed commands,
// one a line, from standard input or from the file named after the scene.
using System;
using System.IO;

namespace Play
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var host = new Host(Console.Out);
            host.Start(args.Length > 0 ? args[0] : "Intro");
            TextReader input = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                host.Run(line);
            }
            host.Stop();
            return 0;
        }
    }
}
