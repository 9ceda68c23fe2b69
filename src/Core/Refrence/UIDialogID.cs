/// <summary>
/// 界面提示文字的 language 表 ID
/// </summary>
public static class UIDialogID
{
    public const string UID_LOCKED = "UID_LOCKED";
}
