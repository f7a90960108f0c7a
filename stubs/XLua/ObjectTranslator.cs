// Stand-in for xLua's ObjectTranslator and its pool: each state has one translator, which holds
// that state's stack of C# objects.
using System.Collections.Generic;
using RealStatePtr = System.IntPtr;

namespace XLua
{
    public class ObjectTranslator
    {
        internal List<object> stack = new List<object>();

        public void Push(RealStatePtr L, object value)
        {
            stack.Add(value);
        }

        public void PushAny(RealStatePtr L, object value)
        {
            stack.Add(value);
        }

        /// <summary>
        /// The index counts from the bottom of the stack, from 1, as Lua does.
        /// </summary>
        public object FastGetCSObj(RealStatePtr L, int index)
        {
            return stack[index - 1];
        }
    }

    public class ObjectTranslatorPool
    {
        public static ObjectTranslatorPool Instance = new ObjectTranslatorPool();
        Dictionary<RealStatePtr, ObjectTranslator> translators = new Dictionary<RealStatePtr, ObjectTranslator>();

        public ObjectTranslator Find(RealStatePtr L)
        {
            ObjectTranslator translator;
            if (!translators.TryGetValue(L, out translator))
            {
                translator = new ObjectTranslator();
                translators.Add(L, translator);
            }
            return translator;
        }
    }
}
