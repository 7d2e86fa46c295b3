/*
 * Sorts sequence values held as text in two grids, by length first and then by Comparer.Default,
 * so strings of digits only come out in numeric order. GridView2's handler covers StackSequence
 * and MaterialSeq, and GridView4's covers OptimizationRun. Other columns keep the grid's own
 * sorting because Handled stays false.
 */
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Volo.Abp.DependencyInjection;

namespace ElneLio
{
    /// <summary>
    /// 虚拟库建立
    /// </summary>
    public partial class VirtualStorageBuildForm : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 显示 GridControl2 排序逻辑
        /// </summary>
        private void GridView2_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "StackSequence")
            {
                // Setting Handled to true makes the grid use e.Result instead of its default
                // comparison.
                e.Handled = true;
                string num1 = e.Value1.ToString();
                string num2 = e.Value2.ToString();
                // A longer string sorts after a shorter one. For "9" against "10", the lengths are
                // 1 and 2, so Result is -1 and 9 comes first, where a plain text compare would put
                // "10" first.
                if (num1.Length > num2.Length)
                {
                    e.Result = 1;
                }
                else if (num1.Length == num2.Length)
                {
                    // When lengths are equal, Comparer.Default compares the strings with the
                    // current culture; for equal-length digit strings this matches numeric order,
                    // e.g. "12" before "20".
                    e.Result = Comparer.Default.Compare(num1, num2);
                }
                else
                {
                    e.Result = -1;
                }
            }

            // Applies the same length-then-text rule as StackSequence.
            if (e.Column.FieldName == "MaterialSeq")
            {
                e.Handled = true;

                string num1 = e.Value1.ToString();
                string num2 = e.Value2.ToString();

                if (num1.Length > num2.Length)
                {
                    e.Result = 1;
                }
                else if (num1.Length == num2.Length)
                {
                    e.Result = Comparer.Default.Compare(num1, num2);
                }
                else
                {
                    e.Result = -1;
                }
            }
        }

        /// <summary>
        /// 显示 GridControl4 排序逻辑
        /// </summary>
        private void GridView4_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Applies the same ordering rule to GridView4's OptimizationRun column.
            if (e.Column.FieldName == "OptimizationRun")
            {
                e.Handled = true;
                string num1 = e.Value1.ToString();
                string num2 = e.Value2.ToString();
                if (num1.Length > num2.Length)
                {
                    e.Result = 1;
                }
                else if (num1.Length == num2.Length)
                {
                    e.Result = Comparer.Default.Compare(num1, num2);
                }
                else
                {
                    e.Result = -1;
                }
            }
        }
    }
}
