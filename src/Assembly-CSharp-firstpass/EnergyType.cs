/// <summary>
/// Three energy sizes, numbered Small 0, Medium 1, Large 2.
/// </summary>
public enum EnergyType
{
  Small,
  Medium,
  Large,
}
