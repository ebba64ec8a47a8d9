namespace CrtImplementationDetails
{
    /// <summary>Load state of one part of the module's start-up (C++/CLI runtime support).</summary>
    internal class Progress
    {
        internal enum State { Unregistered, Started, Completed }
    }
}
