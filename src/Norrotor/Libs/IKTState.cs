/*
 * Declares a store of values under string keys, where the value type is chosen on each call rather
 * than fixed per key. Set adds or replaces a value, Exists and Delete answer with a bool, and the
 * Get overloads read a value back. The three Get overloads differ only in what a missing key
 * produces. Because keys carry no type, each Get<T> relies on the caller naming the type that
 * Set<T> stored under that key.
 */
namespace Gallelin.Norrotor.Libs
{
    /// <summary>
    /// A lambda passed as the second Get argument can fit both the defval overload and the func
    /// overload, so when the stored value is itself a delegate, give T explicitly.
    /// </summary>
    public interface IKTState
    {
        #region Method In Interface
        /// <summary>
        /// Check to exist in states
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Exists(string key);

        /// <summary>
        /// Set val to state
        /// </summary>
        /// <typeparam name="T">Type val</typeparam>
        /// <param name="key">Key to find value in states</param>
        /// <param name="val">val be of type T</param>
        /// <returns>
        /// <para>This method doing logic internal adds or updates a key/value pair depending on whether the key is already present.</para>
        /// </returns>
        public void Set<T>(string key, T val);

        /// <summary>
        /// Remove val by <paramref name="key"></paramref>
        /// </summary>
        /// <param name="key">Key to find value in states</param>
        /// <returns></returns>
        public bool Delete(string key);
        #endregion

        #region Function In Interface
        /// <summary>
        /// Get val in states
        /// </summary>
        /// <typeparam name="T">Type val get</typeparam>
        /// <param name="key">Key to find value in states</param>
        /// <returns></returns>
        public T Get<T>(string key);

        /// <summary>
        /// Get val in states
        /// </summary>
        /// <typeparam name="T">Type val get</typeparam>
        /// <param name="key">Key to find value in states</param>
        /// <param name="defval">Value default if key not exists</param>
        /// <returns></returns>
        public T Get<T>(string key, T defval);

        /// <summary>
        /// Get value with the key, if the key not exists have method <paramref name="func">func</paramref> to function get value default. 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public T Get<T>(string key, System.Func<T> func); 
        #endregion
    }
}
