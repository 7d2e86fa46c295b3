/*
 * Finishes the designer setup of the import settings control. It ends batch initialization
 * (EndInit) on the layout items, editor properties, binding sources and ribbons of the report
 * export, edge process, JSON check and file sync tab pages, then resumes layout.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Json;
using Volo.Abp.Http.Client;
using ELTATO;
using Volo.Abp.AspNetCore.Mvc;
using ELTATO.Utility;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// 导入参数设置
    /// </summary>
    public partial class ImportOrderSettingView : DevExpress.XtraEditors.XtraUserControl
                                                   , ITransientDependency
    {
        /// <summary>
        /// Each tab page calls ResumeLayout(false) and then PerformLayout, so it lays out once. The
        /// control itself ends with ResumeLayout(false), which resumes layout without forcing an
        /// immediate pass.
        /// </summary>
        private void InitializeComponentPart6()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableImportOrderFailedUpdateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableCNCCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableReplaceOrderIdFromFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCAMPostRootPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSaveJsonAssemblyDrawingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl4)).EndInit();
            this.xtraTabPageReportExport.ResumeLayout(false);
            this.xtraTabPageReportExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlReportExport)).EndInit();
            this.dataLayoutControlReportExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportExportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReportExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CuttingListExportPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderAuditExportJSONPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableExportDwgFileCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportDwgFilePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportOutputCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderAuditExportJSONPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableExportDwgFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCuttingListExportPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExportDwgFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReportOutputCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl3)).EndInit();
            this.xtraTabPageEdgeProcess.ResumeLayout(false);
            this.xtraTabPageEdgeProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlEdgeProcess)).EndInit();
            this.dataLayoutControlEdgeProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnableNonRectangularGenerationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEdgeProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveXBroadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrooveYBroadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorReductionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorAddTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomErrorReductionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomErrorAddTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HErrorReductionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HErrorAddTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StandardSlotDistancesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeProcessMatchErrorRangeValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableNoMprGenerateEdgeProgramCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableNonRectangularEdgeProgramCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NCGrooveKnifeNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemoveMPRKinfieMachineTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveXBroad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEdgeProcessMatchErrorRangeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableNoMprGenerateEdgeProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGrooveYBroad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBottomErrorReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBottomErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHErrorAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStandardSlotDistances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableNonRectangularEdgeProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableNonRectangularGeneration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNCGrooveKnifeNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemoveMPRKinfieMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl5)).EndInit();
            this.xtraTabPageJsonCheck.ResumeLayout(false);
            this.xtraTabPageJsonCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlJsonCheck)).EndInit();
            this.dataLayoutControlJsonCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JsonCheckPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJsonCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsCheckJsonWithAutoSplitOrderCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsMapRowIdCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkipMapGoodCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WccSizeConfigPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JsonFieldColorTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JsonFieldMaterialTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JsonFieldHingeTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JsonFieldRailTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGroupForJsonIxSameCheckSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJsonFieldRailType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJsonFieldMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsCheckJsonWithAutoSplitOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJsonCheckPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJsonFieldColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSkipMapGoodCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWccSizeConfigPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForJsonFieldHingeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsMapRowId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl6)).EndInit();
            this.xtraTabPageFileSync.ResumeLayout(false);
            this.xtraTabPageFileSync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlFileSync)).EndInit();
            this.dataLayoutControlFileSync.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnableImorderPathCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFileSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetImorderPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnableMPRPathCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceMPRPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TargetMPRPathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableMPRPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSourceMPRPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTargetImorderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTargetMPRPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnableImorderPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XDJsonGenerateTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXDJsonGenerate)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
