/*
 * Holds export settings as data only: a list of mappings, each pairing a name and a source column
 * id with an optional target column index, plus one export type value. Nothing beyond field reads
 * and writes runs here.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    public class EditExportSetting
    {
        private string _name;

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _name; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _name = value; }
        }
        
        private string _sourceColumnId;

        public string SourceColumnId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _sourceColumnId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _sourceColumnId = value; }
        }
        
        /// <summary>
        /// Nullable, so a mapping can leave its target position unset; no range check is made on
        /// the index here.
        /// </summary>
        private int? _targetColumnIndex;

        public int? TargetColumnIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _targetColumnIndex; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _targetColumnIndex = value; }
        }
    }
    
    public class EditExportSettings
    {
        public EditExportSettings()
        {
            // Starts with an empty list so callers can add mappings without a null check; the
            // setter can still replace it with null or any other IList.
            Mappings = new List<EditExportSetting>();
        }
        
        private IList<EditExportSetting> _mappings;

        public IList<EditExportSetting> Mappings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _mappings; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _mappings = value; }
        }

        /// <summary>
        /// Backing field for EditExportSettingType; it holds the enum's zero value until it is set.
        /// </summary>
        private EditExportSettingType _exportFormat;

        public EditExportSettingType EditExportSettingType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _exportFormat; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _exportFormat = value; }
        }
    }
}
