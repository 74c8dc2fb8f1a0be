// Plain stand-in of UnityEngine.AsyncOperation: done when its work is done (coroutines wait on isDone).
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal volatile bool done;

        internal virtual bool Check() { return done; }
        public bool isDone { get { return Check(); } }
    }
}
