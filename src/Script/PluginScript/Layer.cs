using UnityEngine;

/// <summary>
/// 场景层的射线掩码
/// </summary>
public static class Layer
{
	public static readonly int GroundMask = LayerMask.GetMask("Ground");
}
