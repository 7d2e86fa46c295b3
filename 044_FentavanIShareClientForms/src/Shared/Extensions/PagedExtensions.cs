/*
 * Converts a page selection into ABP paging fields on a request DTO, and sets up a grid's embedded
 * navigator for paging. SetNavigator hides the standard record buttons and adds four page buttons
 * that are told apart by their tags.
 */
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class PagedExtensions
    {
        public static T Paged<T>(this T value, PagedModel page) where T : PagedResultRequestDto
        {
            value.MaxResultCount = page.PageSize;
            // Page numbers start at 1: PageIndex 3 with PageSize 20 skips 40 rows and asks for 20.
            // PageIndex 1, 0 or a negative value gives a skip of 0.
            var skipCount = (page.PageIndex - 1) * page.PageSize;
            value.SkipCount = skipCount <= 0 ? 0 : skipCount;
            // The same instance is returned, so the call can be chained on a new request.
            return value;
        }

        public static void SetNavigator(this GridControl value)
        {
            value.EmbeddedNavigator.Buttons.Append.Visible = false;
            value.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            value.EmbeddedNavigator.Buttons.Edit.Visible = false;
            value.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            value.EmbeddedNavigator.Buttons.First.Visible = false;
            value.EmbeddedNavigator.Buttons.Last.Visible = false;
            value.EmbeddedNavigator.Buttons.Next.Visible = false;
            value.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            value.EmbeddedNavigator.Buttons.Prev.Visible = false;
            value.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            value.EmbeddedNavigator.Buttons.Remove.Visible = false;

            // The custom buttons use image indexes 0, 1, 4 and 5 with tags FirstPage, PrevPage,
            // NextPage and LastPage, and only the first has a hint. Each call appends another
            // four.
            value.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
                new DevExpress.XtraEditors.NavigatorCustomButton(-1, 5, true, true, "", "LastPage")
            });
            value.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            value.UseEmbeddedNavigator = true;
        }
    }
}
