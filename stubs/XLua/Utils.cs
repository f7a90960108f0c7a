// Stand-in for xLua's Utils: what a wrap registers for a type, its creator and its functions by
// name, and Call, which plays Lua's part in calling one of them.
using System;
using System.Collections.Generic;
using XLua.LuaDLL;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public static class Utils
    {
        public const int METHOD_IDX = 1;
        public const int GETTER_IDX = 2;

        static Dictionary<Type, lua_CSFunction> creators = new Dictionary<Type, lua_CSFunction>();
        static Dictionary<Type, Dictionary<string, lua_CSFunction>> functions = new Dictionary<Type, Dictionary<string, lua_CSFunction>>();
        static Type registering;

        public static void BeginObjectRegister(Type type, RealStatePtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id)
        {
            registering = type;
            functions[type] = new Dictionary<string, lua_CSFunction>();
        }

        public static void RegisterFunc(RealStatePtr L, int idx, string name, lua_CSFunction func)
        {
            functions[registering][name] = func;
        }

        public static void EndObjectRegister(Type type, RealStatePtr L, ObjectTranslator translator, lua_CSFunction csIndexer, lua_CSFunction csNewIndexer, Type base_type, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
        }

        public static void BeginClassRegister(Type type, RealStatePtr L, lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            creators[type] = creator;
        }

        public static void EndClassRegister(Type type, RealStatePtr L, ObjectTranslator translator)
        {
        }

        /// <summary>
        /// Calls the function registered for type under name, or its creator where name is null,
        /// with args on L's stack, and returns what it pushed.
        /// </summary>
        public static object[] Call(RealStatePtr L, Type type, string name, params object[] args)
        {
            List<object> stack = ObjectTranslatorPool.Instance.Find(L).stack;
            stack.Clear();
            stack.AddRange(args);
            lua_CSFunction function = name == null ? creators[type] : functions[type][name];
            int count = function(L);
            object[] results = stack.GetRange(stack.Count - count, count).ToArray();
            stack.Clear();
            return results;
        }
    }
}
