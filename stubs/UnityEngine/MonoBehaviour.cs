// Plain stand-in of UnityEngine.MonoBehaviour: messages by reflection, coroutines, Invoke.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enabledSent;

        internal void Refresh()
        {
            bool live = !destroyed && go.inScene && go.activeInHierarchy;
            if (live && !awoken)
            {
                awoken = true;
                Host.behaviours.Add(this);
                Host.Send(this, "Awake");
                if (destroyed || !go.activeInHierarchy) return;
            }
            bool on = live && enabled;
            if (on && !enabledSent) { enabledSent = true; Host.Send(this, "OnEnable"); }
            else if (!on && enabledSent) { enabledSent = false; Host.Send(this, "OnDisable"); }
            if (!live) StopAllCoroutines();
        }

        internal override void DestroyNow()
        {
            if (enabledSent) { enabledSent = false; Host.Send(this, "OnDisable"); }
            if (awoken) Host.Send(this, "OnDestroy");
            StopAllCoroutines();
            Host.invokes.RemoveAll(p => p.owner == this);
            Host.behaviours.Remove(this);
            base.DestroyNow();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine(this, routine);
            Host.coroutines.Add(c);
            c.Step();
            return c;
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopAllCoroutines()
        {
            foreach (var c in Host.coroutines.ToArray()) if (c.owner == this) c.Stop();
        }

        public void Invoke(string methodName, float time)
        {
            Host.invokes.Add(new Host.Pending { owner = this, method = methodName, due = Time.time + time });
        }
    }
}
