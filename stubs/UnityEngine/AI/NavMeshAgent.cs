// Plain stand-in of UnityEngine.AI: the namespace the files name in `using`.
namespace UnityEngine.AI
{
    public class NavMeshAgent : Behaviour { }
}
