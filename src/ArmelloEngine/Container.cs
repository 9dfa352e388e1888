/*
 * Acts as a per-type service locator. Builders are registered under a key type, and each is run
 * lazily on the first Get for that type. Its result is cached, so later Gets return the same
 * instance until Clear empties both maps.
 */
using System;
using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    public class Container
    {
        private Dictionary<Type, object> _typeObjectMap = new Dictionary<Type, object>();
        private Dictionary<Type, Func<object>> _buildRules = new Dictionary<Type, Func<object>>();

        public Container()
        {
        }

        /// <summary>
        /// The builder is stored under TInterface, so callers must Get&lt;TInterface&gt;.
        /// Registering the same key twice makes Dictionary.Add throw.
        /// </summary>
        public void Add<TInterface, TConcrete>(Func<TInterface> builder)
        {
            _buildRules.Add(typeof(TInterface), () => { return builder(); });
        }

        public void Add<TConcrete>() where TConcrete : new()
        {
            _buildRules.Add(typeof(TConcrete), () => { return new TConcrete(); });
        }

        public void Clear()
        {
            _typeObjectMap.Clear();
            _buildRules.Clear();
        }

        /// <summary>
        /// The cache is checked before the build rules, so a builder runs at most once per type
        /// between Clears.
        /// </summary>
        public T Get<T>()
        {
            var type = typeof(T);

            if (_typeObjectMap.ContainsKey(type))
            {
                return (T)_typeObjectMap[type];
            }
            else if (_buildRules.ContainsKey(type))
            {
                T newThing = (T)_buildRules[type]();
                _typeObjectMap[type] = newThing;
                return newThing;
            }
            else
            {
                // If FatalError returns, the caller receives default(T), which is null for
                // reference types.
                Log.FatalError("No build found for type {0}", type.Name);
            }
            return default(T);
        }
    }
}
