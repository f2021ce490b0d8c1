// Stand-in for the Unity engine (UnityEngine): the namespace that the game's files import.
namespace UnityEngine {}
