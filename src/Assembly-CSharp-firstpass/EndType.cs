/// <summary>
/// Lists ending triggers, from None at 0 through MoveEnd at 4.
/// </summary>
public enum EndType
{
  None,
  Click,
  CastStart,
  CastSuccess,
  MoveEnd,
}
