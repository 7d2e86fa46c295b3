// Stand-in for Volo.Abp.AutoMapper: the mapping expression's Ignore of a destination member.
using System;
using System.Linq.Expressions;

namespace AutoMapper
{
    public static class AbpAutoMapperExtensions
    {
        public static IMappingExpression<TSource, TDestination> Ignore<TSource, TDestination, TMember>(
            this IMappingExpression<TSource, TDestination> mappingExpression,
            Expression<Func<TDestination, TMember>> destinationMember)
        {
            return mappingExpression.ForMember(destinationMember, opts => opts.Ignore());
        }
    }
}
