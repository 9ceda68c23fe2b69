/// <summary>
/// Curve shapes named LINEAR, SINE, SQUARED, CUBED, and SQRT, numbered 0–4.
/// </summary>
public enum EchoFilter
{
	LINEAR,
	SINE,
	SQUARED,
	CUBED,
	SQRT
}
