using System;

namespace Fentavan.iShare.Client.Forms.Shared.Consts
{
    /// <summary>
    /// The page a grid shows: the page number (from 1) and its size, moved by the navigator's page
    /// buttons.
    /// </summary>
    public class PagedModel
    {
        public int PageIndex { get; set; } = 1;

        public int PageSize { get; set; } = 20;

        /// <summary>
        /// The number of rows of the last load, given to ToString; it bounds NextPage and LastPage.
        /// </summary>
        public long TotalCount { get; private set; }

        public int PageCount => (int)Math.Max(1, (TotalCount + PageSize - 1) / PageSize);

        /// <summary>
        /// Moves the page as the navigator button's tag says: FirstPage, PrevPage, NextPage or
        /// LastPage.
        /// </summary>
        public void Actions(string action)
        {
            switch (action)
            {
                case "FirstPage":
                    PageIndex = 1;
                    break;
                case "PrevPage":
                    PageIndex = Math.Max(1, PageIndex - 1);
                    break;
                case "NextPage":
                    PageIndex = Math.Min(PageCount, PageIndex + 1);
                    break;
                case "LastPage":
                    PageIndex = PageCount;
                    break;
            }
        }

        /// <summary>
        /// Keeps the row count of the load and fills the navigator text: {0} the page, {1} the
        /// number of pages.
        /// </summary>
        public string ToString(string format, long totalCount)
        {
            TotalCount = totalCount;
            return string.Format(format, PageIndex, PageCount);
        }

        /// <summary>
        /// As ToString, with {2} the number of rows of the load.
        /// </summary>
        public string ToTotalString(string format, long totalCount)
        {
            TotalCount = totalCount;
            return string.Format(format, PageIndex, PageCount, totalCount);
        }
    }
}
