using LuaInterface;

/// <summary>
/// Registers the game's wrapped classes with a Lua state.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		GameMgrScWrap.Register(L);
		Public_Data_2Wrap.Register(L);
		Public_Data_3Wrap.Register(L);
		Public_Data_4Wrap.Register(L);
	}
}
