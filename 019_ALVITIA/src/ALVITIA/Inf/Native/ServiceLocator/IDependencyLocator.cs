/*
 * Contract for registering and resolving services. It exposes singleton and instance-collection
 * registration, resolution and graph validation, while DependencyLocator keeps its other Register
 * overloads and its assembly-scanning RegisterMany internal. It extends IDisposable, so whoever
 * creates an implementation should dispose it.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Inf.Native.ServiceLocator
{
    public interface IDependencyLocator : IDisposable
    {
        TService Get<TService>()
            where TService : class;

        void RegisterSingle<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService;

        void RegisterSingle<TImplementation>()
            where TImplementation : class;

        void RegisterSingle<TImplementation>(Func<TImplementation> instanceCreator)
            where TImplementation : class;

        void RegisterSingle<TImplementation>(TImplementation instance)
            where TImplementation : class;

        void RegisterMany<TService>(TService[] instances)
            where TService : class;

        IEnumerable<TService> GetMany<TService>()
            where TService : class;

        void Validate();
    }
}
