/// <summary>
/// Names three challenge kinds: Endless 0, Trial 1, WorldBoss 2.
/// </summary>
public enum ChallengeType
{
  Endless,
  Trial,
  WorldBoss,
}
