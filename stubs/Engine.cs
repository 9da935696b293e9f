// A stand-in for Anything Engine.exe, the host program: it prints its working folder and its arguments.
using System;
using System.IO;

internal static class Engine
{
    private static void Main(string[] args)
    {
        Console.WriteLine(Directory.GetCurrentDirectory());
        foreach (string argument in args)
        {
            Console.WriteLine("[" + argument + "]");
        }
    }
}
