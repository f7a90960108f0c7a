// Stand-in for Unity's AndroidJavaClass. There is no Java here: the part of the class name after
// its last dot picks the class in stubs/Plugin that plays that Java class, and each call goes to
// its static method of the same name.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        private Type _class;

        public AndroidJavaClass(string className)
        {
            string name = className.Substring(className.LastIndexOf('.') + 1);
            _class = typeof(AndroidJavaClass).Assembly.GetType("Plugin." + name);
            if (_class == null)
                throw new TypeLoadException("ClassNotFoundException: " + className);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            CallStatic<object>(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)_class.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public).Invoke(null, args);
        }
    }
}
