/*
 * Exposes ScrollRect's ScrollRectEvent to Lua through ToLua: Register declares the class with
 * UnityEvent<Vector2> as its Lua base and binds New, which builds an instance only when given no
 * arguments.
 */
using System;
using LuaInterface;


public class UnityEngine_UI_ScrollRect_ScrollRectEventWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent), typeof(UnityEngine.Events.UnityEvent<UnityEngine.Vector2>));
        L.RegFunction("New", _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateUnityEngine_UI_ScrollRect_ScrollRectEvent(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Any argument at all, such as New(5), falls through to the error below.
            if (count == 0)
            {
                UnityEngine.UI.ScrollRect.ScrollRectEvent obj = new UnityEngine.UI.ScrollRect.ScrollRectEvent();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.ScrollRect.ScrollRectEvent.New");
        }
        catch (Exception e)
        {
            // Turns a C# exception into a Lua error so it does not escape the native callback.
            return LuaDLL.toluaL_exception(L, e);
        }

    }

}
