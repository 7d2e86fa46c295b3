/*
 * Declares 43 members without explicit values, so each takes its position from 0 and the last, ZG,
 * is 42; inserting a member renumbers all the members after it.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.Enums
{
    public enum OperationTypeEnum
    {
        CU,
        EB,
        DR,
        CI,
        QC,
        PA,
        SZ,
        QJ,
        ZL,
        SB,
        DM,
        PJ,
        YM,
        XB,
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
        L,
        M,
        N,
        O,
        P,
        Q,
        R,
        S,
        T,
        U,
        V,
        W,
        X,
        Y,
        Z,
        ZZ,
        ZJ,
        ZG
    }
}
