// Stand-in: the namespaces below belong to programs outside this repository
// (UnityEngine is the Unity game engine; DebugLogSystem and ConnectionNetwork
// are the logging and connection layers of the game CSLogin.cs came from).
// Source files import them with `using` but use nothing from them, so they are
// declared empty here only to let the library compile without those programs.

namespace UnityEngine
{
}

namespace DebugLogSystem
{
}

namespace ConnectionNetwork
{
}
