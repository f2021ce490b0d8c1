// Stand-in for the KLib logging library: the game's files import its namespace and use no type from it.
// A namespace reaches another assembly only through a type in it, hence the empty one below.
namespace KLib.Log
{
	internal static class Namespace {}
}
