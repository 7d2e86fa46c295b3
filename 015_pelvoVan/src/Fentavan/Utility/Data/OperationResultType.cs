namespace Fentavan.Utility.Data
{
    /// <summary>
    /// 业务操作结果的类型
    /// </summary>
    public enum OperationResultType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,

        /// <summary>
        /// 失败
        /// </summary>
        Failed,

        /// <summary>
        /// 异常
        /// </summary>
        Error,

        /// <summary>
        /// An exception was raised.
        /// </summary>
        Exception,

        /// <summary>
        /// Asks the user a yes/no question (e.g. a report is missing: go on without it?).
        /// </summary>
        QuestionYesNo,

        /// <summary>
        /// The operation was handed elsewhere; the message says where.
        /// </summary>
        Redirect,

        /// <summary>
        /// Done, with something the user should look at.
        /// </summary>
        Warning,

        /// <summary>
        /// The checks found nothing wrong.
        /// </summary>
        NoError,

        /// <summary>
        /// The work was tried and did not succeed.
        /// </summary>
        Failure,

        /// <summary>
        /// The input was refused by a check; the message says which.
        /// </summary>
        ValidError,

        /// <summary>
        /// Nothing had to be done, or nothing was changed.
        /// </summary>
        NoChanged,

        /// <summary>
        /// The data read is incomplete or inconsistent.
        /// </summary>
        DataError,

        /// <summary>
        /// A query ran and its result is in Data.
        /// </summary>
        Query,

        /// <summary>
        /// A query found nothing.
        /// </summary>
        QueryNull,

        /// <summary>
        /// The work was stopped before its end.
        /// </summary>
        Interrupt,

        /// <summary>
        /// The work has to be handed in again.
        /// </summary>
        ReSubmission,

        /// <summary>
        /// The work was done, with warnings that the message lists.
        /// </summary>
        ConditionalSuccess,

        /// <summary>
        /// The work was cancelled, or never started.
        /// </summary>
        Canceled,

        /// <summary>
        /// The work was refused with a message meant for the user.
        /// </summary>
        UserFriendlyException,

        /// <summary>
        /// There was nothing to do.
        /// </summary>
        NoAction,

        /// <summary>
        /// The work needs a sign-in first.
        /// </summary>
        Login,

        /// <summary>
        /// The work returned data to show.
        /// </summary>
        ReturnData,

        /// <summary>
        /// A notice for the user; nothing failed.
        /// </summary>
        Info,

        /// <summary>
        /// The optimisation job: the run could not be imported or prepared (no work order, setting, file or path).
        /// </summary>
        ImporterError,

        /// <summary>
        /// The optimisation job: stock import failed with an exception.
        /// </summary>
        ExceptionError,

        /// <summary>
        /// The input's parameters are wrong (an optimiser's output analysis refused them).
        /// </summary>
        ParameterError,

        /// <summary>
        /// The customised optimisation job: the optimisation wrote no result file (its mdb or saw file is missing).
        /// </summary>
        No
    }
}
