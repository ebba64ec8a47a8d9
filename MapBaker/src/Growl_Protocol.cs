/// <summary>
/// An enum declared with no named members, so its only values are the default zero and casts from
/// integers.
/// </summary>
internal enum Growl_Protocol { }
