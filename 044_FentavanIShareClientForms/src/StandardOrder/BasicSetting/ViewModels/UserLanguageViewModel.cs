namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Maps a user name to a language string; Id stays hidden from the grid.
    /// </summary>
    public class UserLanguageViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string UserName { get; set; }

        public string Language { get; set; }
    }
}
