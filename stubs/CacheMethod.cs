// Stand-in for Selnotec.Memcacheed.CacheMethod of the maker's memcached client: an in-process
// cache of strings by pool and key, each kept for the time its writer gives.
using System;
using System.Collections.Concurrent;

namespace Selnotec.Memcacheed
{
    public static class CacheMethod
    {
        private static readonly ConcurrentDictionary<string, Tuple<string, DateTime>> items =
            new ConcurrentDictionary<string, Tuple<string, DateTime>>();

        /// <summary>The value kept under pool and key, or null when there is none or it expired.</summary>
        public static string GetMemCacheValues(string pool, string key)
        {
            Tuple<string, DateTime> item;
            if (!items.TryGetValue(pool + "\n" + key, out item)) return null;
            if (item.Item2 > DateTime.Now) return item.Item1;
            items.TryRemove(pool + "\n" + key, out item);
            return null;
        }

        /// <summary>Keeps value under pool and key for the given hours and minutes.</summary>
        public static void SetMemValues(string pool, string key, string value, int hours, int minutes)
        {
            items[pool + "\n" + key] = Tuple.Create(value, DateTime.Now.AddHours(hours).AddMinutes(minutes));
        }
    }
}
