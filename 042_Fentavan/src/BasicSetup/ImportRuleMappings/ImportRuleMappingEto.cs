/*
 * Describes an import mapping: a named rule with separator and row-count settings, holding a list
 * of column name to column index pairs.
 */
using System.Collections.Generic;

namespace Fentavan.BasicSetup.ImportRuleMappings;

public class ImportRuleMappingModule
{
    public virtual string Name { get; set; }

    public virtual string ImportFileSeparator { get; set; }

    public virtual int ReadRows { get; set; }

    /// <summary>
    /// Has no initializer, so it stays null until a caller assigns a list.
    /// </summary>
    public List<ImportRuleMappingItemModule> Rules { get; set; }
}

public class ImportRuleMappingItemModule
{
    public virtual string ColumnName { get; set; }

    public virtual int ColumnIndex { get; set; }
}
