/*
 * Holds untyped values by string key for the lifetime of one instance. Values go in through Set
 * and come back through a cast to the caller's T. The defaulting Get overloads store the fallback
 * on first use, so later reads return the same stored value.
 */
using System;
using System.Collections.Generic;

namespace Gallelin.Norrotor.Libs
{
    public class KTState : IKTState
    {
        private readonly Dictionary<string, object> _data = new Dictionary<string, object>();

        public void Set<T>(string key, T val)
        {
            if (_data.ContainsKey(key))
            {
                // Null values are stored as-is. A later Get of a value type then fails on the
                // unboxing cast.
                _data[key] = val!;
            }
            else
                _data.Add(key, val!);
        }

        public bool Delete(string key)
        {
            return _data.Remove(key);
        }

        public bool Exists(string key)
        {
            return _data.ContainsKey(key);
        }

        public T Get<T>(string key)
        {
            if (!_data.ContainsKey(key))
                throw new KeyNotFoundException($"Key {key} not found!");
            // A stored value that is not a T throws InvalidCastException here rather than
            // returning a default.
            return (T)_data[key];
        }

        public T Get<T>(string key, T defval)
        {
            if (!_data.ContainsKey(key))
            {
                Set(key,defval);
            }
            return Get<T>(key);
        }

        public T Get<T>(string key, Func<T> func)
        {
            if (!_data.ContainsKey(key))
            {
                // The factory runs only when the key is missing. Its result is then cached, so the
                // factory is not run again for that key.
                Set(key, func.Invoke());
            }
            return Get<T>(key);
        }
    }
}
