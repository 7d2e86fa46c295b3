/*
 * Plain data carrier for a workstation's optimize settings: paths, export choices and saw options
 * held in auto-properties with no logic or validation of their own.
 */
using Fentavan.ProductionScheduling.OptimizeSettings;
using System;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkStation.ViewModels
{
	public class OptimizeSettingViewModel
	{
		public Guid Id { get; set; }
		public string IpAddress { get; set; }
		public string OptimizePath { get; set; }
		public string UserNamePath { get; set; }
		public string OptimizeImportParameter { get; set; }
		public string SawPath { get; set; }
		/// <summary>
		/// The three export flags are independent booleans, so any combination can be set,
		/// including none.
		/// </summary>
		public bool ExportMdb { get; set; }
		public bool ExportXls { get; set; }
		public bool ExportXlsx { get; set; }
		public int DockMaterial { get; set; }
		public bool SplitSawFile { get; set; }
		public bool IsRemainMaterial { get; set; }
		public bool IsGenerateSawByOperationCode { get; set; }
		public bool IsDeleteMdbFile { get; set; }
		public string SawFileName { get; set; }
		public SawType SawType { get; set; }
		public SettingStatus SettingStatus { get; set; }

	}
}
