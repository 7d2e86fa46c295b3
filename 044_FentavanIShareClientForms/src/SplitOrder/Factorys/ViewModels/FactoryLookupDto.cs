using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Factorys.ViewModels
{
    /// <summary>
    /// 工厂查找带回: a workshop (factory) as a look-up offers it.
    /// </summary>
    public class FactoryLookupDto
    {
        [Display(AutoGenerateField = false)]//不要显示在查询栏里
        public Guid Id { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }
    }
}
