/*
 * Singleton contract that maps a nullable DateTime to another nullable DateTime through an
 * indexer.
 */
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Extensions.DateTimeConvert
{
    public interface IDateTimeConvert : ISingletonDependency
    {
        /// <summary>
        /// Converter of DateTime
        /// </summary>
        DateTime? this[DateTime? DateTime] { get; }
    }
}
