/*
 * Registers a required-value rule on DevExpress editors so a DXValidationProvider flags them when
 * blank, with the error icon at the editor's middle right. The two methods do the same work, one
 * for base editors and one for lookup editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class DxValidationProviderExtension
    {
        public static void SetBaseEditRequired(this DXValidationProvider validationProvider, params BaseEdit[] param)
        {
            // One rule instance is shared by every editor passed in. Calling with no editors does
            // nothing.
            var requiredRule = new ConditionValidationRule("RequiredRule", ConditionOperator.IsNotBlank) { ErrorText = "该字段不能为空" };

            for (int i = 0; i < param.Length; i++)
            {
                validationProvider.SetValidationRule(param[i], requiredRule);
                validationProvider.SetIconAlignment(param[i], ErrorIconAlignment.MiddleRight);
            }
        }

        public static void SetLookUpEditRequired(this DXValidationProvider validationProvider, params LookUpEdit[] param)
        {
            var requiredRule = new ConditionValidationRule("RequiredRule", ConditionOperator.IsNotBlank) { ErrorText = "该字段不能为空" };

            for (int i = 0; i < param.Length; i++)
            {
                validationProvider.SetValidationRule(param[i], requiredRule);
                validationProvider.SetIconAlignment(param[i], ErrorIconAlignment.MiddleRight);
            }
        }
    }
}
