/*
 * Wraps a SimpleInjector container behind a small register-and-resolve API and turns container
 * exceptions into the locator's own exception types. Callers register single services, singletons
 * or collections. They may call Validate to verify the whole graph, then resolve with Get or
 * GetMany. The container is the only shared state: the parameterless constructor creates it, the
 * configuring constructor chains to it, and Dispose releases it. When the configuring constructor
 * is used, each type the container reports as unregistered is logged once.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ALVITIA.Inf.Native.ServiceLocator.Exceptions;
using Microsoft.Extensions.Logging;
using SimpleInjector;

namespace ALVITIA.Inf.Native.ServiceLocator
{
    public class DependencyLocator : IDependencyLocator
    {
        /// <summary>
        /// Holds every registration; Dispose sets it to null.
        /// </summary>
        private Container _container;
        /// <summary>
        /// Only the three-argument constructor sets this, and only that constructor subscribes the
        /// handler that uses it.
        /// </summary>
        private ILogger _logger;
        private bool _disposedValue;

        /// <summary>
        /// Types already warned about, so LogResolveUnregisteredType writes at most one warning per
        /// type for the life of this instance.
        /// </summary>
        private HashSet<Type> _unregisteredTypes = new HashSet<Type>();

        /// <summary>
        /// Initializes a new <see cref="DependencyLocator"/> instance.
        /// </summary>
        public DependencyLocator()
        {
            // Both constructors run this first, so the container exists before any option below is
            // set on it.
            _container = new Container();
        }

        /// <summary>
        /// Initializes a new <see cref="DependencyLocator"/> instance.
        /// </summary>
        /// <param name="autoValidate">Specifies whether or not to automatically validate the dependency graph when the a component is resolved.</param>
        /// <param name="resolveUnregisteredConcreteTypes">Specifies whether or not to automatically resolve unregistered concrete types, otherwise an exception will be thrown.</param>
        /// <param name="logger">Specifies the <see cref="ILogger"/> instance to use when an unregistered concrete type is resolved.</param>
        public DependencyLocator(bool autoValidate, bool resolveUnregisteredConcreteTypes, ILogger logger)
            : this()
        {
            _container.Options.EnableAutoVerification = autoValidate;
            _container.Options.ResolveUnregisteredConcreteTypes = resolveUnregisteredConcreteTypes;
            // The handler only logs and registers nothing, so whether such a type resolves still
            // depends on ResolveUnregisteredConcreteTypes.
            _container.ResolveUnregisteredType += this.LogResolveUnregisteredType;
            _logger = logger;
        }

        /// <summary>
        /// Lets a later registration of a type replace the earlier one (off unless set).
        /// </summary>
        public bool AllowOverridingRegistrations
        {
            // Write-only; set it before the registrations it should affect, because the container
            // checks it when a second registration for the same type is made.
            set => _container.Options.AllowOverridingRegistrations = value;
        }

        private void LogResolveUnregisteredType(object sender, UnregisteredTypeEventArgs e)
        {
            // HashSet.Add returns false for a type already present, so a second request for the
            // same type logs nothing.
            if (_unregisteredTypes.Add(e.UnregisteredServiceType))
            {
                _logger.LogWarning($"DependencyLocator: Unregistered concrete type {e.UnregisteredServiceType.FullName} being resolved. This warning will be squelched until the next app run");
            }
        }

        internal void Register<TImplementation>()
            where TImplementation : class
        {
            try
            {
                // Registers the type as itself with the container's default lifestyle. The
                // container throws InvalidOperationException on a duplicate or after it has been
                // locked by its first resolution or verification. Each such failure is reported as
                // MultipleTypeRegistrationException, with the original as the inner exception.
                _container.Register<TImplementation>();
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TImplementation), ioe);
            }
        }

        internal void Register<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService
        {
            try
            {
                // The exception names TService, the key a duplicate registration clashes on.
                _container.Register<TService, TImplementation>();
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TService), ioe);
            }
        }

        public void RegisterSingle<TService, TImplementation>()
            where TService : class
            where TImplementation : class, TService
        {
            try
            {
                // With the Singleton lifestyle, the container creates one TImplementation and
                // returns it for every request of TService.
                _container.Register<TService, TImplementation>(Lifestyle.Singleton);
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TService), ioe);
            }
        }

        public void RegisterSingle<TImplementation>(TImplementation instance)
            where TImplementation : class
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            // The lambda captures the given object, so every request returns that same instance.
            _container.Register<TImplementation>(() => instance, Lifestyle.Singleton);
        }

        public void RegisterSingle<TImplementation>()
            where TImplementation : class
        {
            _container.Register<TImplementation>(Lifestyle.Singleton);
        }

        public void RegisterSingle<TImplementation>(Func<TImplementation> instanceCreator)
            where TImplementation : class
        {
            if (instanceCreator == null)
                throw new ArgumentNullException(nameof(instanceCreator));

            try
            {
                // As a singleton, the container reuses the first object the delegate returns and
                // does not call it again for later requests.
                _container.Register<TImplementation>(instanceCreator, Lifestyle.Singleton);
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TImplementation), ioe);
            }
        }

        internal void RegisterMany<TService>(Assembly[] assemblies)
            where TService : class
        {
            if (assemblies == null)
                throw new ArgumentNullException(nameof(assemblies));

            // An empty array is rejected here, before it reaches the container.
            if (assemblies.Length == 0)
                throw new ArgumentException("Assembly[] length must be greater than zero.");

            try
            {
                // Scans the given assemblies for implementations of TService and registers them as
                // one collection, which GetMany later resolves.
                _container.Collection.Register<TService>(assemblies);
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TService), ioe);
            }
        }

        public void RegisterMany<TService>(TService[] instances)
            where TService : class
        {
            if (instances == null)
                throw new ArgumentNullException(nameof(instances));

            if (instances.Length == 0)
                throw new ArgumentException($"{typeof(TService).Name}[] length must be greater than zero.");

            try
            {
                // The supplied objects become the collection for TService that GetMany returns.
                _container.Collection.Register<TService>(instances);
            }
            catch (InvalidOperationException ioe)
            {
                throw new MultipleTypeRegistrationException(typeof(TService), ioe);
            }
        }


        public TService Get<TService>()
            where TService : class
        {
            try
            {
                // An ActivationException, for example for an unregistered abstraction or a failing
                // constructor, becomes a TypeResolutionException naming TService.
                return _container.GetInstance<TService>();
            }
            catch (ActivationException ae)
            {
                throw new TypeResolutionException(typeof(TService), ae);
            }
        }
        
        public IEnumerable<TService> GetMany<TService>()
            where TService : class
        {
            // Unlike Get, this passes container errors through unwrapped.
            return _container.GetAllInstances<TService>();
        }

        /// <summary>
        /// Validates the dependency graph.
        /// </summary>
        public void Validate()
        {
            try
            {
                // Verify builds every registration to check the graph and locks the container, so
                // later Register calls throw. Its InvalidOperationException becomes a
                // DependencyConfigurationException.
                _container.Verify();
            }
            catch (InvalidOperationException ioe)
            {
                throw new DependencyConfigurationException(ioe);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls do nothing. The container is disposed only when
            // disposing is true, but the reference is dropped either way.
            if (!_disposedValue)
            {
                if (disposing)
                {
                    _container.Dispose();
                }
                
                _container = null;
                _disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Always passes true, so the container itself is disposed.
            Dispose(true);
        }
    }
}
