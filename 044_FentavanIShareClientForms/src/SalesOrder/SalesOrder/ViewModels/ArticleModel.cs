/*
 * Declares two plain data holders with upper-case property names, ArticleModel and TransvarModel,
 * neither with any logic.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    public class ArticleModel
    {
        public virtual string NAME { get; set; }
        public virtual int TYPE { get; set; }
        public virtual string CATEGORIE { get; set; }
        public virtual string MAIN_NAME { get; set; }
        public virtual string DIRECTORY { get; set; }
        public virtual string DESCRIPT_1 { get; set; }
        public virtual string DESCRIPT_2 { get; set; }
    }
    public class TransvarModel
    {
        public virtual int TYP { get; set; }

        public virtual string CODEWERT { get; set; }

        public virtual string  IMOSWERT { get; set; }

        /// <summary>
        /// FUER_VAR and SOURCE are the only TransvarModel properties not declared virtual, so a
        /// derived type cannot override them.
        /// </summary>
        public string FUER_VAR { get; set; }

        public virtual int CATALOG_ID { get; set; }

        public virtual int WORKPLAN_ID { get; set; }

        public virtual string INORDER { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value stays DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime DATE_LASTCHANGE { get; set; }

        public string SOURCE { get; set; }

        public virtual string PRODUCER { get; set; }

        public virtual bool SYS { get; set; }
    }
}
