// Stand-in of ServiceRegister: a module is an assembly's set of services, and a host loads it with AddModule.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace ServiceRegister;

/// <summary>
///     Marks the class that stands for a module's assembly.
/// </summary>
public interface IModule
{
}

/// <summary>
///     Marks a class that AddModule registers as a singleton under each interface it implements.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SingletonServiceAttribute : Attribute
{
    public SingletonServiceAttribute(bool registerSelf)
    {
        RegisterSelf = registerSelf;
    }

    /// <summary>
    ///     Where true, the class is registered under its own type too.
    /// </summary>
    public bool RegisterSelf { get; }
}

public static class ModuleServiceCollectionExtensions
{
    public static IServiceCollection AddModule<TModule>(this IServiceCollection services) where TModule : IModule
    {
        foreach (var type in typeof(TModule).Assembly.GetTypes())
        {
            var attribute = type.GetCustomAttribute<SingletonServiceAttribute>();
            if (attribute == null || type.IsAbstract)
                continue;

            foreach (var contract in type.GetInterfaces())
                services.AddSingleton(contract, type);
            if (attribute.RegisterSelf)
                services.AddSingleton(type);
        }

        return services;
    }
}
