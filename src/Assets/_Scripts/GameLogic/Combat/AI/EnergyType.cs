/// <summary>
/// Declares BloodType with three sizes: Small 0, Medium 1, Large 2.
/// </summary>
public enum BloodType
{
	Small,
	Medium,
	Large
}
