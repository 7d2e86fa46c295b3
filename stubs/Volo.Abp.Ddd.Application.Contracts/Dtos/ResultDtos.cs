// Stand-in for Volo.Abp.Ddd.Application.Contracts: list and paged results, and the paging/sorting request DTOs.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// Unlike ABP, where ListResultDto implements IListResult&lt;T&gt; and PagedResultDto
    /// implements IPagedResult&lt;T&gt;, neither result class here implements an interface.
    /// </summary>
    [Serializable]
    public class ListResultDto<T>
    {
        private IReadOnlyList<T> _items;

        public IReadOnlyList<T> Items
        {
            get => _items ?? (_items = new List<T>());
            set => _items = value;
        }

        public ListResultDto()
        {
        }

        public ListResultDto(IReadOnlyList<T> items)
        {
            Items = items;
        }
    }

    [Serializable]
    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }

        public PagedResultDto()
        {
        }

        public PagedResultDto(long totalCount, IReadOnlyList<T> items)
            : base(items)
        {
            TotalCount = totalCount;
        }
    }

    public interface IPagedAndSortedResultRequest
    {
        int MaxResultCount { get; set; }
        int SkipCount { get; set; }
        string Sorting { get; set; }
    }

    /// <summary>Asks for at most <see cref="MaxResultCount"/> items; more than <see cref="MaxMaxResultCount"/> is invalid.</summary>
    [Serializable]
    public class LimitedResultRequestDto : IValidatableObject
    {
        /// <summary>
        /// This stub's class implements only IValidatableObject, not ABP's ILimitedResultRequest.
        /// PagedResultRequestDto below likewise lacks ABP's IPagedResultRequest.
        /// </summary>
        public static int DefaultMaxResultCount { get; set; } = 10;

        public static int MaxMaxResultCount { get; set; } = 1000;

        [Range(1, int.MaxValue)]
        public virtual int MaxResultCount { get; set; } = DefaultMaxResultCount;

        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (MaxResultCount > MaxMaxResultCount)
            {
                yield return new ValidationResult(
                    $"{nameof(MaxResultCount)} can not be more than {MaxMaxResultCount}! Increase {nameof(LimitedResultRequestDto)}.{nameof(MaxMaxResultCount)} on the server to allow more results.",
                    new[] { nameof(MaxResultCount) });
            }
        }
    }

    [Serializable]
    public class PagedResultRequestDto : LimitedResultRequestDto
    {
        [Range(0, int.MaxValue)]
        public virtual int SkipCount { get; set; }
    }

    [Serializable]
    public class PagedAndSortedResultRequestDto : PagedResultRequestDto, IPagedAndSortedResultRequest
    {
        public virtual string Sorting { get; set; }
    }
}
