// Stand-in for xLua's native Lua API (XLua.LuaDLL). There is no Lua VM here: a state is a stack
// of C# objects held by its ObjectTranslator, and an error throws, as Lua's error unwinds the call.
using System;
using RealStatePtr = System.IntPtr;

namespace XLua.LuaDLL
{
    public delegate int lua_CSFunction(RealStatePtr L);

    public static class Lua
    {
        public static int lua_gettop(RealStatePtr L)
        {
            return ObjectTranslatorPool.Instance.Find(L).stack.Count;
        }

        public static int luaL_error(RealStatePtr L, string message)
        {
            throw new Exception(message);
        }
    }
}

namespace XLua
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
