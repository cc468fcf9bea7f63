/*
 * Creates, once per interface T, the first concrete non-generic class in this assembly that
 * implements T, and returns that single instance from then on; if no class implements T, first use
 * throws.
 */
using System;
using System.Linq;

namespace Ping.EntityFramework.SugarData
{
    /// <summary>
    /// 服务工厂：T 为服务接口，Instance 为本程序集中实现它的服务
    /// </summary>
    public static class ServiceFactoty<T> where T : class
    {
        public static T Instance { get; } = (T)Activator.CreateInstance(typeof(ServiceFactoty<T>).Assembly.GetTypes()
            .First(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(T).IsAssignableFrom(t)));
    }
}
