namespace CrtImplementationDetails { /// <summary>Names this module: its type handle resolves metadata tokens.</summary>
internal class ThisModule { } }
