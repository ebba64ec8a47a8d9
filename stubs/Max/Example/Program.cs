// The host program of the 3ds Max stand-in's example (stubs/Max/MaxHostExample.cs).
internal static class Program
{
    [System.STAThread]
    private static int Main(string[] args) => MaxHostExample.Run(args);
}
