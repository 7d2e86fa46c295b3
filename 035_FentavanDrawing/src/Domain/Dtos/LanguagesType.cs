using System;

namespace Fentavan.Drawing.Domain.Dtos
{
    /// <summary>
    /// Ints are pinned explicitly because serialized values depend on them; add new languages at
    /// the end with a new number.
    /// </summary>
    [Serializable]
    public enum LanguagesType : int
    {
        /// <summary>
        /// 简体中文
        /// </summary>
        zh_Hans = 0,

        /// <summary>
        /// 英语
        /// </summary>
        en = 1,

        /// <summary>
        /// 日语
        /// </summary>
        ja_JP = 2,

        /// <summary>
        /// 繁体中文
        /// </summary>
        zh_Hant = 3,

        /// <summary>
        /// 西班牙语
        /// </summary>
        es = 4,

        /// <summary>
        /// 德语
        /// </summary>
        German = 5,
    }
}
