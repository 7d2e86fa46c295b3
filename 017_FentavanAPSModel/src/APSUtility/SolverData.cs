/*
 * Keeps the solver's current SolverState, planning flags and a stack for saving and restoring that
 * state around nested steps. Push sets q_qty and a_qty to the given quantity, q_date to the given
 * date and a_date to Date.InfiniteFuture, first saving a copy when saveState is true. Pop then
 * either drops that copy (accept) or writes it back into State. Push calls with saveState true
 * should pair with Pop calls, because a Push without saving overwrites fields that no Pop can
 * bring back.
 */
using Fentavan.APSModel.APSUtility.DateModule;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility
{
    public class SolverData
    {
        public SolverData()
        {
            ConstrainedPlanning = true;
            State = new SolverState();
            stateStack = new Stack<SolverState>();
            LogConstraints = false;
            HitMaxSize = false;
            AcceptPartialReply = false;
        }
        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public List<SolveResourceStatus> solveResourceStatus { get; set; }
        public SolverState State { get; set; }
        public bool ConstrainedPlanning { get; set; }
        public bool LogConstraints { get; set; }
        public bool HitMaxSize { get; set; }
        public bool AcceptPartialReply { get; set; }


        //保存当前状态，为接下来的处理工作初始化
        public void Push(double qty, Date date, bool saveState = false)
        {
            if (saveState)
            {
                // A field-by-field copy is pushed rather than State itself, because State is
                // changed in place below and a pushed reference would change along with it.
                SolverState newState = new SolverState
                {
                    q_qty = State.q_qty,
                    q_qty_min = State.q_qty_min,
                    q_date = State.q_date,
                    q_date_max = State.q_date_max,
                    a_qty = State.a_qty,
                    a_date = State.a_date,
                    q_operationplan = State.q_operationplan,
                    curOwnerOpplan = State.curOwnerOpplan,
                    blockedOpplan = State.blockedOpplan,
                    dependency = State.dependency,
                    ForceLate = State.ForceLate,
                    has_bucketized_resources = State.has_bucketized_resources
                };
                stateStack.Push(newState);
            }
            // Only these four fields are reset; q_qty_min, q_date_max, the plan links and the
            // flags keep their current values.
            State.q_qty = qty;
            State.q_date = date;
            State.a_qty = qty;
            State.a_date = Date.InfiniteFuture;
        }

        //恢复上一次状态
        public void Pop(bool accept = false)
        {
            // With nothing saved, Pop does nothing, and State keeps its current values even when
            // accept is false.
            if (stateStack.Count == 0) return;
            if (accept)
            {
                // Accepting keeps the values the nested step left in State and simply discards the
                // snapshot.
                stateStack.Pop();
            }
            else
            {
                // The values are written back into the existing State object instead of replacing
                // it, so code holding a reference to State sees the restored values.
                SolverState oldState = stateStack.Pop();
                State.q_qty = oldState.q_qty;
                State.q_qty_min = oldState.q_qty_min;
                State.q_date = oldState.q_date;
                State.q_date_max = oldState.q_date_max;
                State.a_qty = oldState.a_qty;
                State.a_date = oldState.a_date;
                State.q_operationplan = oldState.q_operationplan;
                State.curOwnerOpplan = oldState.curOwnerOpplan;
                State.blockedOpplan = oldState.blockedOpplan;
                State.dependency = oldState.dependency;
                State.ForceLate = oldState.ForceLate;
                State.has_bucketized_resources = oldState.has_bucketized_resources;
            }
        }
        private Stack<SolverState> stateStack;
    }
}
