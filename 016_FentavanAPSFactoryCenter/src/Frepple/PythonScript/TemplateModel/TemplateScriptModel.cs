/*
 * Holds the Liquid template, rendered with Fluid, that assembles the frepple script. After the
 * imports it writes CurrentTimeCode, then each fragment list in a fixed order ending with demands,
 * then creates solver_mrp and calls solve.
 */
using Fluid;
using Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel;
using Fentavan.APSModel.APSUtility.DateModule;

namespace Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel
{
    internal class TemplateScriptModel
    {
        /// <summary>
        /// The trimmed endfor tags remove whitespace between fragments, but the demands loop uses a
        /// plain endfor, so its line breaks stay.
        /// </summary>
        public static string pythonScriptModel =
@"
import datetime
import frepple

{{Data.CurrentTimeCode}}

{%for item in Data.CalendarsCode%}
{{item}}
{%- endfor-%}

{%for item in Data.ProductionItemsCode%}
{{item}}
{%- endfor-%}

{%for item in Data.ProductionPlacesCode%}
{{item}}
{%- endfor-%}

{%for item in Data.SuppliersCode%}
{{item}}
{%- endfor-%}

{%for item in Data.ProductionResuorcesCode%}
{{item}}
{%- endfor-%}

{%for item in Data.OperationBuffersCode%}
{{item}}
{%- endfor-%}

{%for item in Data.OperationMakesCode%}
{{item}}
{%- endfor-%}

{%for item in Data.OperationDependencyCode%}
{{item}}
{%- endfor-%}

{%for item in Data.ItemDistributionsCode%}
{{item}}
{%- endfor-%}

{%for item in Data.DemandsCode%}
{{item}}
{%endfor%}

plan=frepple.solver_mrp({{Data.PlanSolveConfigCode}})

plan.solve() #调用排程算法
";





    }
}
