using System;
using System.Collections.Generic;
using System.Linq;

namespace STReceiver
{
    public static class GenericFactory<T>
    {
        static readonly Dictionary<string, Func<T>> ctors = new Dictionary<string, Func<T>>();

        public static T Create(string name)
        {
            Func<T> ctor = null;

            if (ctors.TryGetValue(name, out ctor))
                return ctor();
            else
                return default(T);
        }

        public static bool Register(string name, Func<T> ctor)
        {
            bool added = false;

            if (!ctors.ContainsKey(name))
            {
                ctors[name] = ctor;

                added = true;
            }

            return added;
        }

        public static void Unregister(string name)
        {
            var key = ctors.Keys.SingleOrDefault(x => x == name);

            if (key != null)
                ctors.Remove(key);
        }
    }
}
