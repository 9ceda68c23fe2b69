// Stand-in for the Echo engine's EchoGameObject: a pooled effect object (no rendering).
using UnityEngine;

public class EchoGameObject : MonoBehaviour
{
    // joins the pool list
    public void EchoPoolInit(EchoPoolList pool)
    {
        pool.Add(this);
    }

    // a pooled object waits inactive until it is taken out
    public void EchoPoolObjectInit()
    {
        gameObject.SetActive(false);
    }
}
