/*
 * MonoBehaviour holding a default size and reference width and height, which calls SetCameraSize
 * once in Awake and again every Update frame.
 */
using UnityEngine;

public class OrtCameraAdjustor : MonoBehaviour
{

    #region constants

    public float defSize = 0.3f;
    public float originalHeight = 768;
    public float originalWidth = 1024;
    #endregion

    #region mono
    void Awake()
    {
        SetCameraSize();
    }

    void Update()
    {
        SetCameraSize();
    }
    #endregion

    private void SetCameraSize()
    {
    }

}
