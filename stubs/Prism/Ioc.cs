// Stand-in for the Prism library (Prism.Ioc), written from its callers in this tree.
// The container itself is Unity 5.11.10; this file only hands calls on to it.
using System;
using Unity;
using Unity.Lifetime;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);
        object Resolve(Type type, string name);
        T Resolve<T>();
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterInstance(Type type, object instance);
        IContainerRegistry RegisterInstance<T>(T instance);
        IContainerRegistry RegisterSingleton(Type from, Type to);
        IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom;
        IContainerRegistry RegisterSingleton<T>();
        IContainerRegistry Register(Type from, Type to, string name);
        bool IsRegistered(Type type, string name);
    }

    public interface IContainerExtension : IContainerProvider, IContainerRegistry
    {
    }

    public static class ContainerRegistryExtensions
    {
        /// <summary>Registers a view for navigation under a name (the type's name when none is given).</summary>
        public static void RegisterForNavigation(this IContainerRegistry registry, Type viewType, string name) =>
            registry.Register(typeof(object), viewType, string.IsNullOrEmpty(name) ? viewType.Name : name);

        /// <summary>
        /// Prism's generic overload also falls back to the type's name for a whitespace-only name,
        /// because it tests IsNullOrWhiteSpace. Prism's non-generic overload registers under the
        /// name exactly as given.
        /// </summary>
        public static void RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null) =>
            registry.RegisterForNavigation(typeof(TView), name);
    }
}

namespace Prism.Unity
{
    using Prism.Ioc;

    public class UnityContainerExtension : IContainerExtension
    {
        public UnityContainerExtension(IUnityContainer container)
        {
            Instance = container;
            container.RegisterInstance<IContainerProvider>(this);
            container.RegisterInstance<IContainerRegistry>(this);
            container.RegisterInstance<IContainerExtension>(this);
        }

        public IUnityContainer Instance { get; }

        public object Resolve(Type type) => Instance.Resolve(type);
        public object Resolve(Type type, string name) => Instance.Resolve(type, name);
        public T Resolve<T>() => (T)Instance.Resolve(typeof(T));

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            Instance.RegisterInstance(type, instance);
            return this;
        }

        public IContainerRegistry RegisterInstance<T>(T instance) => RegisterInstance(typeof(T), instance);

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            Instance.RegisterType(from, to, new ContainerControlledLifetimeManager());
            return this;
        }

        public IContainerRegistry RegisterSingleton<TFrom, TTo>() where TTo : TFrom => RegisterSingleton(typeof(TFrom), typeof(TTo));
        public IContainerRegistry RegisterSingleton<T>() => RegisterSingleton(typeof(T), typeof(T));

        public IContainerRegistry Register(Type from, Type to, string name)
        {
            Instance.RegisterType(from, to, name);
            return this;
        }

        public bool IsRegistered(Type type, string name) => Instance.IsRegistered(type, name);
    }
}
