// Plain stand-in of UnityEngine.Behaviour: the enabled flag.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                var mb = this as MonoBehaviour;
                if (mb != null) mb.Refresh();
            }
        }

        public bool isActiveAndEnabled { get { return on && go != null && go.activeInHierarchy; } }
    }
}
