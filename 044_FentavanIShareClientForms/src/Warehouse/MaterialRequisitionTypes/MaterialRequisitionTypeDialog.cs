/*
 * Edit dialog for one material requisition type, with fields bound through
 * bindingSource_materialRequsitionType to a MaterialRequisitionTypeViewModel. The constructor
 * builds the controls and sets localized captions. On Load the three drop-downs are filled with
 * localized items, and in edit mode they are set from the bound view model. Save only sets
 * DialogResult to OK; the caller reads the edited values from the binding source afterwards.
 */
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels;
using Fentavan.Warehouse.MaterialRequisitionTypes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes
{
    public partial class MaterialRequisitionTypeDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Set by the caller before the form is shown; Load reads it once to decide between edit
        /// and create behaviour.
        /// </summary>
        public bool _IsEdit;
        public MaterialRequisitionTypeDialog(IObjectMapper objectMapper, ILocalizationConfiguration l)
        {
            _objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            // Must follow InitializeComponent, because InitData writes to the layout items and
            // buttons that it creates.
            InitData();
        }

        private void InitData()
        {
            this.Controls.SetControlsStyle(null, "", "", true);
            this.SetFormControlsStyle(L["Warehouse::Menu:MaterialRequisitionType"], L, "Warehouse", "MaterialRequisitionTypes", true, false, false, true);
            ItemForName.Text = L["Warehouse::MaterialRequisitionTypes:Name"];
            ItemForGenerationSteps.Text = L["Warehouse::MaterialRequisitionTypes:GenerationSteps"];
            ItemForPicKingTypeName.Text = L["Warehouse::MaterialRequisitionTypes:PicKingTypeName"];
            ItemForIsMakeMaterialRequisition.Text = L["Warehouse::MaterialRequisitionTypes:IsMakeMaterialRequisition"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
        }
        /// <summary>
        /// Builds the item lists first and then clears and refills each editor, so a second Load
        /// does not add duplicate items.
        /// </summary>
        private void initDataForImageComboBox()
        {
            List<PicKingTypeNameForImageComboBox> types = new List<PicKingTypeNameForImageComboBox>();
            int i = 1;
            foreach (PicKingTypeName picKingTypeName in Enum.GetValues(typeof(PicKingTypeName)))
            {
                // Text and Value both hold the localized string, so the bound PicKingTypeName
                // property receives display text, not the enum member or its number.
                PicKingTypeNameForImageComboBox type = new PicKingTypeNameForImageComboBox
                {
                    Text = L["Warehouse::Enum:PicKingType:" + picKingTypeName.ToString()],
                    Value = L["Warehouse::Enum:PicKingType:" + picKingTypeName.ToString()],
                    ImageIndex = i

                };
                i++;
                types.Add(type);
            }
            // Resets the counter so the generation-step items also number their images from 1; for
            // an enum with three members the indexes are 1, 2 and 3.
            i = 1;
            List<GenerationStepsForImageComboBox> gss = new List<GenerationStepsForImageComboBox>();
            foreach (GenerationStepName generationStepName in Enum.GetValues(typeof(GenerationStepName)))
            {
                GenerationStepsForImageComboBox gs = new GenerationStepsForImageComboBox
                {
                    Text = L["Warehouse::Enum:GenerationStepName:" + generationStepName.ToString()],
                    Value = L["Warehouse::Enum:GenerationStepName:" + generationStepName.ToString()],
                    ImageIndex = i

                };
                i++;
                gss.Add(gs);
            }
            List<IsMakeMaterialRequisitionForImageComboBox> mrs = new List<IsMakeMaterialRequisitionForImageComboBox>();
            // Always two fixed options whose integer values 1 and 2 are written to the bound
            // IsMakeMaterialRequisition property; their captions come from keys ending in "1" and
            // "2".
            for (i = 1; i <= 2; i++)
            {
                IsMakeMaterialRequisitionForImageComboBox mr = new IsMakeMaterialRequisitionForImageComboBox
                {
                    Text = L["Warehouse::IsMakeMaterialRequisition:" + i.ToString()],
                    IsMakeMaterialRequisition = i,
                    ImageIndex = i

                };

                mrs.Add(mr);

            }
            PicKingTypeNameImageComboBoxEdit.Properties.Items.Clear();
            GenerationStepsImageComboBoxEdit.Properties.Items.Clear();
            IsMakeMaterialRequisitionImageComboBoxEdit.Properties.Items.Clear();
            foreach (PicKingTypeNameForImageComboBox type in types)
            {
                PicKingTypeNameImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem
                {
                    Description = type.Text,
                    Value = type.Value,
                    ImageIndex = type.ImageIndex
                });
            }
            foreach (GenerationStepsForImageComboBox gs in gss)
            {
                GenerationStepsImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem
                {
                    Description = gs.Text,
                    Value = gs.Value,
                    ImageIndex = gs.ImageIndex
                });
            }
            foreach (IsMakeMaterialRequisitionForImageComboBox mr in mrs)
            {
                IsMakeMaterialRequisitionImageComboBoxEdit.Properties.Items.Add(new ImageComboBoxItem
                {
                    Description = mr.Text,
                    Value = mr.IsMakeMaterialRequisition,
                    ImageIndex = mr.ImageIndex
                });
            }
        }
        /// <summary>
        /// Declared async but awaits nothing, so it runs to completion on the UI thread.
        /// </summary>
        private async void MaterialRequisitionTypeDialog_Load(object sender, EventArgs e)
        {
            // The items have to exist before EditValue is assigned below, because the editors
            // match each value against their item values.
            initDataForImageComboBox();

            if (_IsEdit)
            {
                // Edit mode needs the caller to have replaced the DataSource with a view model
                // instance; the designer sets only the type, for which this cast yields null.
                MaterialRequisitionTypeViewModel materialRequisitionTypeViewModel = bindingSource_materialRequsitionType.DataSource as MaterialRequisitionTypeViewModel;
                // This value has to equal one of the localized item values, or the editor finds no
                // matching item.
                PicKingTypeNameImageComboBoxEdit.EditValue = materialRequisitionTypeViewModel.PicKingTypeName;
                GenerationStepsImageComboBoxEdit.EditValue = materialRequisitionTypeViewModel.GenerationSteps;
                IsMakeMaterialRequisitionImageComboBoxEdit.EditValue = materialRequisitionTypeViewModel.IsMakeMaterialRequisition;
                // The picking type can be chosen only when creating a record, not when editing
                // one.
                PicKingTypeNameImageComboBoxEdit.ReadOnly = true;
            }
            else
            {
                PicKingTypeNameImageComboBoxEdit.ReadOnly = false;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a modal form this closes the dialog and lets the caller accept the bound values.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way leaves DialogResult as Cancel, so the caller can tell
            // it apart from Save.
            this.Close();
        }
    }
    /// <summary>
    /// Holds one picking-type entry before it is copied into an ImageComboBoxItem.
    /// </summary>
    public class PicKingTypeNameForImageComboBox
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public int ImageIndex { get; set; }
    }
    public class GenerationStepsForImageComboBox
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public int ImageIndex { get; set; }
    }
    /// <summary>
    /// Unlike the other two helpers, this stores an integer value, which matches the integer
    /// written back to the view model.
    /// </summary>
    public class IsMakeMaterialRequisitionForImageComboBox
    {
        public string Text { get; set; }
        public int IsMakeMaterialRequisition { get; set; }
        public int ImageIndex { get; set; }
    }
}
