/*
 * Holds the inputs of one nesting run: part and board lists, a plan name, a saw configuration,
 * four decimal margins, rotation and mirroring flags, kerf width and part spacing. Every field is
 * private and reached through a paired internal Get and Set method, which store and return values
 * as given, with no checks. Nothing here orders the calls; an unset list, name or config stays
 * null, decimals default to zero and flags to false.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.PartWord
{
internal class NestingSession
{
    private List<PartEntity> parts;
    private List<BoardEntity> boards;
    private string planName;
    private SawNestConfig sawConfig;
    private decimal leftMargin;
    private decimal topMargin;
    private decimal rightMargin;
    private decimal bottomMargin;
    private bool allowRotation;
    private bool allowMirroring;
    /// <summary>
    /// Kerf width and part spacing are stored separately; nothing in this class combines them.
    /// </summary>
    private decimal kerfWidth;
    private decimal spacingBetweenParts;

    /// <summary>
    /// Returns the same list instance that was set, so changes a caller makes to it show through
    /// the session.
    /// </summary>
    internal List<PartEntity> GetParts() { return parts; }
    internal void SetParts(List<PartEntity> value) { parts = value; }

    internal List<BoardEntity> GetBoards() { return boards; }
    internal void SetBoards(List<BoardEntity> value) { boards = value; }

    internal string GetPlanName() { return planName; }
    internal void SetPlanName(string value) { planName = value; }

    internal SawNestConfig GetSawConfig() { return sawConfig; }
    internal void SetSawConfig(SawNestConfig value) { sawConfig = value; }

    internal decimal GetLeftMargin() { return leftMargin; }
    internal void SetLeftMargin(decimal value) { leftMargin = value; }

    internal decimal GetTopMargin() { return topMargin; }
    internal void SetTopMargin(decimal value) { topMargin = value; }

    internal decimal GetRightMargin() { return rightMargin; }
    internal void SetRightMargin(decimal value) { rightMargin = value; }

    internal decimal GetBottomMargin() { return bottomMargin; }
    internal void SetBottomMargin(decimal value) { bottomMargin = value; }

    internal bool GetAllowRotation() { return allowRotation; }
    internal void SetAllowRotation(bool value) { allowRotation = value; }

    internal bool GetAllowMirroring() { return allowMirroring; }
    internal void SetAllowMirroring(bool value) { allowMirroring = value; }

    internal decimal GetKerfWidth() { return kerfWidth; }
    internal void SetKerfWidth(decimal value) { kerfWidth = value; }

    internal decimal GetSpacingBetweenParts() { return spacingBetweenParts; }
    internal void SetSpacingBetweenParts(decimal value) { spacingBetweenParts = value; }
}
}
