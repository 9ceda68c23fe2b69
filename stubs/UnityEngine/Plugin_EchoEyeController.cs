// Stand-in for the Echo engine's EchoEyeController: an eye that keeps the Transform it looks at (no rendering).
using UnityEngine;

public class EchoEyeController : EchoGameObject
{
    public Transform lookAtTransform;

    public void LookAtTransform(Transform itrans)
    {
        lookAtTransform = itrans;
    }
}
