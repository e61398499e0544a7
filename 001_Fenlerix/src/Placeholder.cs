/// <summary>
/// An empty internal sealed class that declares no members.
/// </summary>
internal sealed class Placeholder
{

}
