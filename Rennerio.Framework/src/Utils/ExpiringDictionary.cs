/*
 * Stores key/value pairs that stop being returned once a fixed lifetime has passed since they were
 * last added. Add stamps each entry with the current time plus the lifetime. TryGetValue treats a
 * stale entry as absent and drops it, and a timer also removes stale entries in the background at
 * each cleanup interval. Every access to the inner dictionary locks on it, because the timer
 * callback runs on a thread-pool thread. Dispose stops and releases the timer, but stored items
 * stay until the object is collected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace Rennerio.Framework.Utils
{
    public class ExpiringDictionary<TKey, TValue> : IDisposable
    {
        private readonly Dictionary<TKey, (TValue value, DateTime expiration)> _dictionary;
        private readonly Timer _cleanupTimer;
        /// <summary>
        /// One lifetime is shared by every entry; it cannot be set per key.
        /// </summary>
        private readonly TimeSpan _expirationTimeSpan;

        public ExpiringDictionary(TimeSpan expirationTimeSpan, double cleanupIntervalMilliseconds = 60000)
        {
            _dictionary = new Dictionary<TKey, (TValue, DateTime)>();
            _expirationTimeSpan = expirationTimeSpan;
            // System.Timers.Timer raises Elapsed repeatedly on a pool thread, so cleanup runs from
            // the moment the constructor returns.
            _cleanupTimer = new Timer(cleanupIntervalMilliseconds);
            _cleanupTimer.Elapsed += CleanupExpiredItems;
            _cleanupTimer.Start();
        }

        public void Add(TKey key, TValue value)
        {
            // Computed before the lock is taken. Re-adding a key replaces both the value and the
            // stamp, which restarts its lifetime: with a 5-minute span, an entry added at 10:00
            // and re-added at 10:03 now lasts until 10:08.
            var expirationTime = DateTime.Now.Add(_expirationTimeSpan);
            lock (_dictionary)
            {
                _dictionary[key] = (value, expirationTime);
            }
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            lock (_dictionary)
            {
            if (_dictionary.TryGetValue(key, out var entry))
            {
                // An entry counts as expired exactly at its stamp. This check is strict and the
                // cleanup uses <=, so both agree that an entry at its stamp is gone.
                if (entry.expiration > DateTime.Now)
                {
                    value = entry.value;
                    return true;
                }
                else
                {
                    _dictionary.Remove(key);
                }
            }

            value = default;
            return false;
            }
        }

        public bool Remove(TKey key)
        {
            lock (_dictionary)
            {
                return _dictionary.Remove(key);
            }
        }

        private void CleanupExpiredItems(object sender, ElapsedEventArgs e)
        {
            lock (_dictionary)
            {
            // Keys are copied into a list first, because removing from a Dictionary while
            // enumerating it would throw.
            var expiredKeys = _dictionary.Where(pair => pair.Value.expiration <= DateTime.Now)
                                          .Select(pair => pair.Key)
                                          .ToList();
            foreach (var key in expiredKeys)
            {
                _dictionary.Remove(key);
            }
            }
        }

        /// <summary>
        /// While cleanup is stopped, TryGetValue still hides and removes expired entries it is
        /// asked for. Other stale entries simply stay in memory until StartCleanup runs again.
        /// </summary>
        public void StopCleanup()
        {
            _cleanupTimer.Stop();
        }

        public void StartCleanup()
        {
            _cleanupTimer.Start();
        }

        public void Dispose()
        {
            _cleanupTimer.Stop();
            _cleanupTimer.Dispose();
        }
    }
}
