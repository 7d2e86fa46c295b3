// Stand-in for Volo.Abp.AutoMapper: one AutoMapper configuration from the profiles of the assemblies
// added with AbpAutoMapperOptions.AddMaps (checked when asked), and IObjectMapper mapping through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using IObjectMapper = Volo.Abp.ObjectMapping.IObjectMapper;

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton(provider => CreateMapper(provider));
            context.Services.AddTransient<IObjectMapper, AutoMapperObjectMapper>();
        }

        private static IMapper CreateMapper(IServiceProvider provider)
        {
            var options = provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
            var configuration = new MapperConfiguration(expression =>
            {
                foreach (var assembly in options.Assemblies.Keys)
                {
                    foreach (var profileType in ProfileTypes(assembly))
                    {
                        expression.AddProfile(profileType);
                    }
                }
            });
            foreach (var assembly in options.Assemblies.Where(a => a.Value).Select(a => a.Key))
            {
                foreach (var profileType in ProfileTypes(assembly))
                {
                    configuration.AssertConfigurationIsValid(((Profile)Activator.CreateInstance(profileType)).ProfileName);
                }
            }
            return configuration.CreateMapper(provider.GetService);
        }

        /// <summary>
        /// The assembly's profiles. Types that can't be loaded here (fields of WPF types, which Mono lacks)
        /// are passed over: a profile is never one of them.
        /// </summary>
        private static IEnumerable<Type> ProfileTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.Where(t => typeof(Profile).IsAssignableFrom(t) && !t.IsAbstract);
        }
    }

    public class AbpAutoMapperOptions
    {
        /// <summary>The assemblies whose profiles are added, each with whether its maps are validated.</summary>
        internal Dictionary<Assembly, bool> Assemblies { get; } = new Dictionary<Assembly, bool>();

        public void AddMaps<TModule>(bool validate = false)
        {
            Assemblies[typeof(TModule).Assembly] = validate;
        }
    }

    public class AutoMapperObjectMapper : IObjectMapper
    {
        protected IMapper Mapper { get; }

        public AutoMapperObjectMapper(IMapper mapper)
        {
            Mapper = mapper;
        }

        public virtual TDestination Map<TSource, TDestination>(TSource source)
        {
            return Mapper.Map<TSource, TDestination>(source);
        }

        public virtual TDestination Map<TSource, TDestination>(TSource source, TDestination destination)
        {
            return Mapper.Map(source, destination);
        }
    }
}
