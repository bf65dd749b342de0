// Stands in for the platform: its dependency container.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RentaRel.Framework
{
    /// <summary>
    /// Builds services: a registered implementation once per registration, else the concrete type
    /// itself through its public constructor.
    /// </summary>
    public static class ObjectBuilder
    {
        private static readonly Dictionary<Type, Type> m_registrations = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> m_instances = new Dictionary<Type, object>();

        public static T GetInstance<T>()
        {
            return (T)GetInstance(typeof(T));
        }

        public static void Register<TService, TImplementation>() where TImplementation : TService
        {
            lock (m_registrations)
            {
                m_registrations[typeof(TService)] = typeof(TImplementation);
                m_instances.Remove(typeof(TService));
            }
        }

        private static object GetInstance(Type a_type)
        {
            lock (m_registrations)
            {
                if (!m_registrations.TryGetValue(a_type, out var implementation))
                    return Build(a_type);
                if (!m_instances.TryGetValue(a_type, out var instance))
                    m_instances[a_type] = instance = Build(implementation);
                return instance;
            }
        }

        private static object Build(Type a_type)
        {
            var constructor = a_type.GetConstructors().First();
            return constructor.Invoke(constructor.GetParameters().Select(x => GetInstance(x.ParameterType)).ToArray());
        }
    }
}
