// Stand-in for the Unity engine's MonoBehaviour: a script component that runs coroutines through PlayerLoop.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // runs the routine to its first yield now, then once per PlayerLoop.Frame
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(this, routine);
            if (c.Step()) PlayerLoop.Add(c);
            return c;
        }

        // stops the running coroutines of this script whose iterator method has that name
        public void StopCoroutine(string methodName)
        {
            PlayerLoop.Stop(c => c.owner == this && c.methodName == methodName);
        }

        public void StopAllCoroutines()
        {
            PlayerLoop.Stop(c => c.owner == this);
        }

        internal override void OnDestroyed()
        {
            StopAllCoroutines();
            base.OnDestroyed();
        }
    }
}
