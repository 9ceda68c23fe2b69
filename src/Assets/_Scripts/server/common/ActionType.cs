/// <summary>
/// Session actions, from None at 0 through Kick at 9.
/// </summary>
public enum ActionType
{
	None,
	CreateRole,
	Login,
	RegisterUser,
	SelectRole,
	DeleteRole,
	Logout,
	EnterGame,
	Disconnect,
	Kick
}
