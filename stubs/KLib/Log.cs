// Stand-in for the KLib logging library: the game's files import its namespace and use no type from it.
namespace KLib.Log {}
