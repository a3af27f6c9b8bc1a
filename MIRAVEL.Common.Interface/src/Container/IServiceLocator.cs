using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Container
{
  /// <summary>
  /// Container facade; registrations and lookups go through these methods, with named variants for
  /// several registrations of one interface.
  /// </summary>
  public interface IServiceLocator
  {
    TService GetInstance<TService>();
    /// <summary>
    /// Constructor parameters are handed to the container when the instance is resolved.
    /// </summary>
    TService GetInstance<TService>(params object[] aCtorParameters);
    TService GetInstance<TService>(string aName);
    TService GetInstance<TService>(string aName, params object[] aCtorParameters);

    IEnumerable<TInterface> GetAllInstances<TInterface>();

    /// <summary>
    /// The new() constraint requires a public parameterless constructor.
    /// </summary>
    void RegisterType<TConcrete>()
      where TConcrete : new();

    void RegisterType<TInterface, TConcrete>()
      where TConcrete : TInterface;

    void RegisterType<TInterface, TConcrete>(string aName)
      where TConcrete : TInterface;

    void RegisterInstance<TInstanceKind>(TInstanceKind aInstance);
    void RegisterInstance<TInstanceKind>(TInstanceKind aInstance, string aName);

    /// <summary>
    /// The concrete type itself is the registered key; new() is required.
    /// </summary>
    void RegisterSingleton<TInstanceKind>() where TInstanceKind : new();

    /// <summary>
    /// Registers a concrete type as a singleton.
    /// </summary>
    /// <typeparam name="TInterface">The interface type.</typeparam>
    /// <typeparam name="TConcrete">The concrete type</typeparam>
    void RegisterTypeAsSingleton<TInterface, TConcrete>()
       where TConcrete : TInterface;

    /// <summary>
    /// One instance per thread instead of one per container.
    /// </summary>
    void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>()
      where TConcrete : TInterface;

    /// <summary>
    /// Registers a concrete type as a singleton with a name.
    /// </summary>
    /// <typeparam name="TInterface">The interface type.</typeparam>
    /// <typeparam name="TConcrete">The concrete type</typeparam>
    /// <param name="aName">The name of the registration.</param>
    void RegisterTypeAsSingleton<TInterface, TConcrete>(string aName)
      where TConcrete : TInterface;

    void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(string aName)
      where TConcrete : TInterface;
  }
}
