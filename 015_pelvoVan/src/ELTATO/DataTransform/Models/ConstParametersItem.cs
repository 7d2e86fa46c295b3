/*
 * Serializable property bag for one parameter: identifiers, display text, min, max, step and
 * allowed options held as strings, a formula, and fixed, editable and override flags. Callers must
 * parse the limits themselves before comparing them.
 */
using System;
using System.Collections.Generic;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class ConstParametersItem
    {
        public string min { get; set; }
        public string type { get; set; }
        public int status { get; set; }
        public string displayName { get; set; }
        public string max { get; set; }
        public List<string> options { get; set; }
        public string ignore { get; set; }
        public string formula { get; set; }
        public string step { get; set; }
        public string globalId { get; set; }
        public string paramTypeId { get; set; }
        public string key { get; set; }
        public string paramCode { get; set; }
        public string parameterId { get; set; }
        public List<string> recommends { get; set; }
        /// <summary>
        /// Capitalized because fixed and override are C# keywords and cannot be used as plain
        /// property names.
        /// </summary>
        public bool Fixed { get; set; }
        public bool editable { get; set; }
        public bool Override { get; set; }
        public string formulaDisplayName { get; set; }
        public string name { get; set; }
        public string value { get; set; }
    }
}
