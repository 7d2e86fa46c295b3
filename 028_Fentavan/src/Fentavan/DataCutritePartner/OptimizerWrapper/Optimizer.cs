/*
 * Lays out rectangular parts on stock sheets through a native guillotine layout library, and holds
 * the part, sheet and parameter lists that the layout works from. Layout2d copies each part's
 * quantity, rotation flag and scaled size into an unmanaged array. It then calls the 64-bit or
 * 32-bit native entry point, turns the returned layout into a CuttingScheme and writes the native
 * amounts back into the parts' Quantity. NextResult runs Layout2d once per sheet from the same
 * starting quantities and keeps the best scheme. It leaves _Parts holding only the quantities of
 * that kept scheme, which CurrentResult then exposes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using Fentavan.DataCutritePartner.OptimizerWrapper.CuttingSchemes;
using Fentavan.DataCutritePartner.OptimizerWrapper;

namespace Fentavan.DataCutritePartner.OptimizerWrapper
{
    /// <summary>
    /// Callers fill Parts, Sheets and Parameters before calling NextResult, which throws when Parts
    /// or Sheets is empty.
    /// </summary>
    public class Optimizer
    {
        /// <summary>
        /// Incremented once for each successful Layout2d call made by NextResult, and never reset
        /// by the code shown.
        /// </summary>
        private int layoutCount;
        private List<Part> _Parts;
        private List<Sheet> _Sheets;
        private ParametersCollection _Parameters;
        /// <summary>
        /// Scheme kept by the last NextResult call that completed the sheet loop, null when that
        /// call found none, and exposed as CurrentResult.
        /// </summary>
        private CuttingScheme result;

        public Optimizer()
        {
            this._Parts = new List<Part>();
            this._Sheets = new List<Sheet>();
            this._Parameters = new ParametersCollection();
        }

        public bool isChangeOp { get; set; }
        public bool isChangeOp1 { get; set; }

        /// <summary>
        /// Also reports through UsdUPI the UPIs that had a positive quantity before the layout and
        /// none after it. For example, A=2, B=1, C=0 before and A=1, B=0 after gives availableUPI
        /// [A, B], lastAvailableUPI [A] and UsdUPI [B]. On a null return UsdUPI and the quantities
        /// are left as they were.
        /// </summary>
        public unsafe CuttingScheme Layout2d(List<Part> parts, Sheet sheet, decimal cut_size, bool isChangeOp, bool isChangeOp1, ref List<string> UsdUPI)
        {


            List<string> availableUPI = parts.Where(p => p.Quantity > 0).Select(a => a.UPI).ToList();
            List<string> lastAvailableUPI = new List<string>();

            // One unmanaged _LayoutRect per part, in the same order as parts, so index i links a
            // rect back to parts[i]; the outer finally frees it on every exit, including the early
            // null return.
            _LayoutRect* rects = (_LayoutRect*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(_LayoutRect)) * parts.Count);
            try
            {
                for (int i = 0; i < parts.Count; i++)
                {
                    // amount is unsigned, so quantities are cast to UInt32; whatever the native
                    // call leaves in amount is read back after a successful layout.
                    rects[i].amount = (UInt32)parts[i].Quantity;
                    rects[i].can_rotate = parts[i].CanRotate ? 1 : 0;
                    rects[i].size_x = _GuillotineApi.ToScaled(parts[i].Length);
                    rects[i].size_y = _GuillotineApi.ToScaled(parts[i].Width);
                }

                _Layout* layout_ptr = null;


                decimal temp_sheet_width = sheet.Width;
                decimal temp_sheet_height = sheet.Height;
                decimal temp_cut_offset_top = Parameters.CutOffTop;
                decimal temp_cut_offset_bottom = Parameters.CutOffBottom;

                UInt32 temp_parts_count = (UInt32)parts.Count;

                try
                {
                    int error_code = 0;
                    // The process bitness picks which native build is called, and the release in
                    // the finally checks the same flag so the matching free routine is used.
                    if (Environment.Is64BitProcess)
                        error_code = _GuillotineApi.new_Rectlayout2d(
                                                rects,
                                                temp_parts_count,
                                                _GuillotineApi.ToScaled(temp_sheet_width), _GuillotineApi.ToScaled(temp_sheet_height), _GuillotineApi.ToScaled(cut_size), _GuillotineApi.ToScaled(temp_cut_offset_top), _GuillotineApi.ToScaled(temp_cut_offset_bottom), isChangeOp, isChangeOp1,
                                                &layout_ptr);
                    else
                        error_code = _GuillotineApi.new_Rectlayout2d32(
                                                rects,
                                                temp_parts_count,
                                                _GuillotineApi.ToScaled(temp_sheet_width), _GuillotineApi.ToScaled(temp_sheet_height), _GuillotineApi.ToScaled(cut_size), _GuillotineApi.ToScaled(temp_cut_offset_top), _GuillotineApi.ToScaled(temp_cut_offset_bottom), isChangeOp, isChangeOp1,
                                                &layout_ptr);
                    // A zero code means no layout: null is returned before any quantity or UPI is
                    // changed, and both finally blocks still run.
                    if (error_code == 0)
                    {
                        return null;
                    }

                    // ConvertLayout reads layout_ptr, so it has to run here, before the finally
                    // releases that native memory.
                    CuttingScheme current_result = _GuillotineApi.ConvertLayout(layout_ptr, this._Parameters, sheet);

                    for (int i = 0; i < parts.Count; i++)
                    {
                        // The caller's part list is mutated here, so trying several sheets needs
                        // the quantities restored between calls, as NextResult does.
                        parts[i].Quantity = (int)rects[i].amount;
                    }

                    lastAvailableUPI = parts.Where(p => p.Quantity > 0).Select(a => a.UPI).ToList();

                    // Except yields distinct values, so a UPI shared by several parts appears
                    // once.
                    UsdUPI = availableUPI.Except(lastAvailableUPI).ToList();

                    return current_result;
                }
                catch (Exception ex)
                {
                    // throw ex rethrows the same exception object but resets its stack trace to
                    // this line.
                    throw ex;
                }
                finally
                {
                    // Runs after the return value is computed, and also on the null return and on
                    // exceptions.
                    if (Environment.Is64BitProcess)
                        _GuillotineApi.free_layout(layout_ptr);
                    else
                        _GuillotineApi.free_layout32(layout_ptr);
                }
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)rects);
            }
        }

        /// <summary>
        /// Same steps as the overload above, without tracking which UPIs ran out.
        /// </summary>
        public unsafe CuttingScheme Layout2d(List<Part> parts, Sheet sheet, decimal cut_size, bool isChangeOp, bool isChangeOp1)
        {
            _LayoutRect* rects = (_LayoutRect*)Marshal.AllocHGlobal(Marshal.SizeOf(typeof(_LayoutRect)) * parts.Count);
            try
            {
                for (int i = 0; i < parts.Count; i++)
                {
                    rects[i].amount = (UInt32)parts[i].Quantity;
                    rects[i].can_rotate = parts[i].CanRotate ? 1 : 0;
                    rects[i].size_x = _GuillotineApi.ToScaled(parts[i].Length);
                    rects[i].size_y = _GuillotineApi.ToScaled(parts[i].Width);
                }

                _Layout* layout_ptr = null;


                decimal temp_sheet_width = sheet.Width;
                decimal temp_sheet_height = sheet.Height;
                decimal temp_cut_offset_top = Parameters.CutOffTop;
                decimal temp_cut_offset_bottom = Parameters.CutOffBottom;

                UInt32 temp_parts_count = (UInt32)parts.Count;

                try
                {
                    int error_code = 0;
                    if (Environment.Is64BitProcess)
                        error_code = _GuillotineApi.new_Rectlayout2d(
                                                rects,
                                                temp_parts_count,
                                                _GuillotineApi.ToScaled(temp_sheet_width), _GuillotineApi.ToScaled(temp_sheet_height), _GuillotineApi.ToScaled(cut_size), _GuillotineApi.ToScaled(temp_cut_offset_top), _GuillotineApi.ToScaled(temp_cut_offset_bottom), isChangeOp, isChangeOp1,
                                                &layout_ptr);
                    else
                        error_code = _GuillotineApi.new_Rectlayout2d32(
                                                rects,
                                                temp_parts_count,
                                                _GuillotineApi.ToScaled(temp_sheet_width), _GuillotineApi.ToScaled(temp_sheet_height), _GuillotineApi.ToScaled(cut_size), _GuillotineApi.ToScaled(temp_cut_offset_top), _GuillotineApi.ToScaled(temp_cut_offset_bottom), isChangeOp, isChangeOp1,
                                                &layout_ptr);
                    if (error_code == 0)
                    {
                        return null;
                    }

                    CuttingScheme current_result = _GuillotineApi.ConvertLayout(layout_ptr, this._Parameters, sheet);

                    for (int i = 0; i < parts.Count; i++)
                    {
                        parts[i].Quantity = (int)rects[i].amount;
                    }

                    return current_result;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (Environment.Is64BitProcess)
                        _GuillotineApi.free_layout(layout_ptr);
                    else
                        _GuillotineApi.free_layout32(layout_ptr);
                }
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)rects);
            }
        }


        /// <summary>
        /// Returns false as soon as any sheet's native layout fails, even after an earlier sheet
        /// succeeded. The quantities are then restored to their start values, result keeps its
        /// previous value, and UsdUPI may hold the value set by that earlier sheet. It also returns
        /// false when no part has a positive quantity, since no layout is tried.
        /// </summary>
        public bool NextResult(ref List<string> UsdUPI)
        {
            if (_Parts.Count == 0)
            {
                throw new CannotCutDetailsException("Не пройшло визначення розкрою (не знайдено часткові розміри) №4 640");
            }
            if (_Sheets.Count == 0)
            {
                throw new CannotCutDetailsException("Не пройшло визначення розкрою (не знайдено заготовку, з якої можна різати)№3");
            }

            CuttingScheme tempResult = null;
            // Quantities are matched to parts by index, so _Parts must not be reordered or resized
            // during the loop.
            List<int> startQuantities = _Parts.Select(p => p.Quantity).ToList();
            List<int> bestQuantities = null;
            // Each sheet is laid out from the same starting quantities, and only the kept
            // scheme's consumption is applied to _Parts.
            foreach (var sheetA in Sheets)
            {
                // Resets every part before each sheet, so each layout sees the same demand and
                // sheets are compared on equal terms.
                SetQuantities(startQuantities);
                // A skipped sheet leaves tempResult unchanged.
                if (_Parts.Count(p => p.Quantity > 0) > 0)
                {
                    try
                    {

                        // UsdUPI is set only from the kept scheme.
                        List<string> sheetUPI = null;
                        var gg = Layout2d(_Parts, sheetA, Parameters.CutterThickness, Parameters.IsChangeOp, Parameters.IsChangeOp1, ref sheetUPI);
                        if (gg == null)
                        {
                            SetQuantities(startQuantities);
                            return false;
                        }
                        // The first successful scheme is kept unconditionally; later ones replace
                        // it only when BetterThan returns true, and their quantities and UPIs are
                        // captured at the same moment.
                        if (tempResult == null)
                        {
                            tempResult = gg;
                            bestQuantities = _Parts.Select(p => p.Quantity).ToList();
                            UsdUPI = sheetUPI;
                        }
                        else if (gg.BetterThan(tempResult))
                        {
                            tempResult = gg;
                            bestQuantities = _Parts.Select(p => p.Quantity).ToList();
                            UsdUPI = sheetUPI;
                        }
                        layoutCount++;
                    }
                    catch (Exception ex)
                    {
                        // Only the message is carried over; the original exception type, including
                        // CannotCutDetailsException, and its stack trace are lost.
                        throw new Exception(ex.Message);
                    }
                }
            }

            // bestQuantities is null only when no layout ran, and then _Parts already holds the
            // start quantities from the last reset.
            if (bestQuantities != null)
            {
                SetQuantities(bestQuantities);
            }
            result = tempResult;

            return result != null;
        }

        /// <summary>
        /// Writes values back by position; the list needs at least as many entries as _Parts, or
        /// indexing throws.
        /// </summary>
        private void SetQuantities(List<int> quantities)
        {
            for (int i = 0; i < _Parts.Count; i++)
            {
                _Parts[i].Quantity = quantities[i];
            }
        }

        /// <summary>
        /// Always reports 0.
        /// </summary>
        public float PercentCompleted
        {
            get { return 0; }
        }

        public List<Part> Parts
        {
            get { return _Parts; }
        }

        public List<Sheet> Sheets
        {
            get { return _Sheets; }
        }

        public ParametersCollection Parameters
        {
            get { return _Parameters; }
        }

        public CuttingScheme CurrentResult
        {
            get { return result; }
        }
    }
}
