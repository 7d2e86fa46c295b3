// Stand-in for Volo.Abp.Timing: IClock.Normalize brings a date to the clock's kind (AbpClockOptions.Kind,
// Unspecified unless configured, which leaves dates as they are), and the module registering it.
using System;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Timing
{
    public class AbpTimingModule : AbpModule
    {
    }

    public class AbpClockOptions
    {
        public DateTimeKind Kind { get; set; } = DateTimeKind.Unspecified;
    }

    public interface IClock
    {
        DateTime Normalize(DateTime dateTime);
    }

    public class Clock : IClock, ITransientDependency
    {
        private readonly DateTimeKind _kind;

        public Clock(IOptions<AbpClockOptions> options)
        {
            _kind = options.Value.Kind;
        }

        public DateTime Normalize(DateTime dateTime)
        {
            if (_kind == DateTimeKind.Unspecified || _kind == dateTime.Kind)
            {
                return dateTime;
            }
            if (_kind == DateTimeKind.Local && dateTime.Kind == DateTimeKind.Utc)
            {
                return dateTime.ToLocalTime();
            }
            if (_kind == DateTimeKind.Utc && dateTime.Kind == DateTimeKind.Local)
            {
                return dateTime.ToUniversalTime();
            }
            return DateTime.SpecifyKind(dateTime, _kind);
        }
    }
}
