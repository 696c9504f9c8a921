// A stand-in for the game client: prints the arguments that it was started with.
using System;

static class Client
{
    static void Main(string[] args)
    {
        Console.WriteLine("Client started with: " + string.Join(" ", args));
    }
}
