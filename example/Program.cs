/*
 * Reads a port number and start and stop marker times from the command line, creates the console,
 * sets its serial port and markers, then plays, pauses and stops, printing the playback status
 * after each step.
 */
using System;
using VSACONSOLELib;

class Program {
    static void Main(string[] args) {
        // Exactly three arguments are required, in the order port, start time, stop time.
        if (args.Length != 3) {
            Console.WriteLine("usage: Example PORT START_MS STOP_MS");
            return;
        }
        // On Windows the console is new VSAConsole(), which COM creates as the ActiveX control.
        VSAConsole console = new VSAConsoleStandIn();
        // If Create returns false, the program ends before any other console call.
        if (!console.Create()) {
            return;
        }
        // Non-numeric input, or a port outside the short range (such as 40000), makes Parse throw.
        console.SetComPort(0, short.Parse(args[0]), 0);
        console.SetStartMarker(int.Parse(args[1]));
        console.SetStopMarker(int.Parse(args[2]));
        console.Play(0, false);
        Console.WriteLine("status " + console.GetPlaybackStatus());
        console.Pause();
        Console.WriteLine("status " + console.GetPlaybackStatus());
        console.Stop();
        Console.WriteLine("status " + console.GetPlaybackStatus());
        console.AboutBox();
        console.Destroy();
    }
}
