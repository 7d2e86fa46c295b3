/*
 * Holds Python source fragments, one list per kind of model object, which the script template
 * writes out line by line in a fixed order. CurrentTimeCode is written once, and
 * PlanSolveConfigCode becomes the argument list of solver_mrp.
 */
using System.Collections.Generic;

namespace Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel
{
    public class PythonModelCodeString
    {
        public List<string> ImportCode { get; set; }
        public string CurrentTimeCode { get; set; }
        public List<string> CalendarsCode { get; set; }
        public List<string> ProductionItemsCode { get; set; }
        public List<string> ProductionPlacesCode { get; set; }
        public List<string> SuppliersCode { get; set; }
        public List<string> ProductionResuorcesCode { get; set; }
        public List<string> OperationBuffersCode { get; set; }
        public List<string> OperationMakesCode { get; set; }
        public List<string> OperationDependencyCode { get; set; }
        public List<string> ItemDistributionsCode { get; set; }
        public List<string> DemandsCode { get; set; }
        public string PlanSolveConfigCode { get; set; }

    }
}
