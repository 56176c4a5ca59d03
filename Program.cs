/*
 * Feeds each standard-input line either to the component's focus handler ("blur" or "focus") or to
 * the Lua state, then empties the Lua stack.
 */
using System;

var lua = new LuaInterface.LuaState();
UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(lua);
var check = new CheckRunInBackGround();
check.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null) {
	if (line == "blur" || line == "focus")
		check.SendMessage("OnApplicationFocus", line == "focus");
	else if (lua.DoString(line))
		Console.WriteLine(lua.ToString(-1));
	lua.SetTop(0);
}
