// Stand-in for ToLua's LuaInterface (no registry serves it): what the wrap calls, on KeraLua.
using System;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface {
	public delegate int LuaCSFunction(IntPtr L);

	public class MonoPInvokeCallbackAttribute : Attribute {
		public MonoPInvokeCallbackAttribute(Type type) { }
	}

	public class LuaState : Lua {
		string className;

		/// <summary>
		/// This stub ignores baseType, so a registered class inherits nothing; ToLua's real
		/// BeginClass links the new metatable to its base type's metatable.
		/// </summary>
		public void BeginClass(Type t, Type baseType) {
			className = t.Name;
			NewMetaTable(t.FullName);
			PushCopy(-1);
			SetField(-2, "__index");
		}

		public void RegFunction(string name, LuaCSFunction func) {
			LuaFunction f = func.Invoke;
			GCHandle.Alloc(f); // keeps f alive while Lua holds it
			PushCFunction(f);
			SetField(-2, name);
		}

		public void EndClass() => SetGlobal(className);
	}

	public static class LuaDLL {
		public static int lua_gettop(IntPtr L) => Lua.FromIntPtr(L).GetTop();

		public static int luaL_throw(IntPtr L, string message) {
			var lua = Lua.FromIntPtr(L);
			lua.PushString(message);
			return lua.Error();
		}

		public static int toluaL_exception(IntPtr L, Exception e) => luaL_throw(L, e.Message);
	}

	public static class ToLua {
		public static void PushObject(IntPtr L, object obj) {
			var lua = Lua.FromIntPtr(L);
			Marshal.WriteIntPtr(lua.NewUserData(IntPtr.Size), GCHandle.ToIntPtr(GCHandle.Alloc(obj)));
			lua.SetMetaTable(obj.GetType().FullName);
		}

		public static int op_ToString(IntPtr L) {
			var lua = Lua.FromIntPtr(L);
			lua.PushString(GCHandle.FromIntPtr(Marshal.ReadIntPtr(lua.ToUserData(1))).Target.ToString());
			return 1;
		}
	}
}
