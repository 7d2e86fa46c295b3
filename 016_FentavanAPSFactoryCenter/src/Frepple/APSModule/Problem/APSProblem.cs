/*
 * Turns an APSParameter planning model into the text of a Python script that drives the frepple
 * scheduling library. The constructor asks each Create* helper for the script lines of one model
 * area, such as the current time, calendars, items, locations, suppliers, resources, buffers,
 * operations, dependencies, distributions, demands and plan settings. It stores those lines in a
 * single PythonModelCodeString and hands it to TemplateModelToString to render. The script is
 * built once, during construction, and GetPtyhonContent only returns that cached text. Object
 * names are written verbatim as Python variable names, while free-text descriptions are passed
 * through EscapePythonString before they are placed inside quoted literals.
 */
using Fentavan.APSFactoryCenter.Frepple.PythonScript;
using Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel;
using Fentavan.APSModel.Frepple;
using Fentavan.APSModel.Frepple.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Fentavan.APSFactoryCenter.Frepple.APSModule.Problem
{
    /// <summary>
    /// Builds and holds the generated script for one APSParameter; a new instance is needed to
    /// reflect any later change to the parameter.
    /// </summary>
    public class APSProblem
    {
        /// <summary>
        /// Filled once by the constructor and never changed afterwards.
        /// </summary>
        private string ptyhonScript { get; set; }

        /// <summary>
        /// The input model every Create* method reads; it must be assigned before
        /// BuildPythonProblem runs.
        /// </summary>
        private APSParameter aPSParameter;

        /// <summary>
        /// All the work happens here, so a parameter that is missing a required collection makes
        /// construction throw rather than a later call.
        /// </summary>
        public APSProblem(APSParameter _aPSParameter)
        {
            aPSParameter = _aPSParameter;

            // Must come after the field assignment above, because every Create* helper reads
            // aPSParameter.
            List<TransformContext<PythonModelCodeString>> pythonModelCodeStrings = BuildPythonProblem();

            TemplateModelToString<PythonModelCodeString> templateModelToString =
                new TemplateModelToString<PythonModelCodeString>(
                    pythonModelCodeStrings,
                    aPSParameter
                    );
            // Rendering turns the per-section line lists into one script string, which
            // GetPtyhonContent later returns unchanged.
            ptyhonScript = templateModelToString.CreatePythonScript();
        }

        /// <summary>
        /// Returns a list holding exactly one TransformContext, whose Data carries every generated
        /// section as its own property.
        /// </summary>
        private List<TransformContext<PythonModelCodeString>> BuildPythonProblem()
        {
            List<TransformContext<PythonModelCodeString>> pythonModelCodeStrings =
                new List<TransformContext<PythonModelCodeString>>();

            // The context is added to the list before its Data is set; this works because the list
            // keeps a reference to the same object.
            TransformContext<PythonModelCodeString> t = new TransformContext<PythonModelCodeString>();
            pythonModelCodeStrings.Add(t);

            PythonModelCodeString pythonModelCodeString = new PythonModelCodeString();
            t.Data = pythonModelCodeString;

            // Each helper returns the lines for one property; the emitted Python text only appears
            // once the template renders these properties.
            pythonModelCodeString.CurrentTimeCode = CreateCurrentTimeCode();
            pythonModelCodeString.CalendarsCode = CreateCalendersCode();
            pythonModelCodeString.ProductionItemsCode = CreateProductionItemsCode();
            pythonModelCodeString.ProductionPlacesCode = CreateProductionPlaceCode();
            pythonModelCodeString.SuppliersCode = CreateSuppliersCode();
            pythonModelCodeString.ProductionResuorcesCode = CreateProductionResourceCode();
            pythonModelCodeString.OperationBuffersCode = CreateOperationBufferCode();
            pythonModelCodeString.OperationMakesCode = CreateOperationMakesCode();
            pythonModelCodeString.OperationDependencyCode = CreateOperationDependencyCode();
            pythonModelCodeString.ItemDistributionsCode = CreateDistributionsCode();
            pythonModelCodeString.DemandsCode = CreateDemandCode();
            pythonModelCodeString.PlanSolveConfigCode = CreatePlanConfigCode();
            return pythonModelCodeStrings;
        }

        /// <summary>
        /// Makes text safe to place between Python quotes, whether single or double. Backslash,
        /// both quote kinds and the \n, \r and \t controls get their short escapes. Other control
        /// characters below 0x20, and 0x7f, become \x escapes. Everything else, including non-ASCII
        /// text, is copied unchanged.
        /// </summary>
        private static string EscapePythonString(string value)
        {
            // A null description becomes an empty literal instead of throwing.
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // The backslash case comes first in meaning as well: escaping it stops the
                // backslashes this method adds from being misread.
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        // Only control characters without a short escape reach this branch,
                        // because \n, \r and \t are handled above.
                        if (c < 0x20 || c == 0x7f)
                        {
                            // "x2" gives two lowercase hex digits, so character 0x1b is written as
                            // \x1b, and every value below 0x20 fits in two digits.
                            sb.Append("\\x").Append(((int)c).ToString("x2"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// Returns a single line, and only for the 计划和约束 module type; for any other type the
        /// section is an empty string.
        /// </summary>
        private string CreatePlanConfigCode()
        {
            string content = string.Empty;
            if (aPSParameter.Aspconfig.AspPlanModuleType == APSPlanModuleType.计划和约束)
            {
                DateTime currentDate = aPSParameter.CurrentTime;
                // DefaultIfEmpty keeps Max from throwing when there are no demands; the latest due
                // date then falls back to the current time.
                DateTime maxDueDate = aPSParameter.Demands.Select(s => s.Due).DefaultIfEmpty(currentDate).Max();
                // This pads the horizon by 100 days beyond the latest due date. For example, a
                // latest due date 20 days after the current time gives 120, and with no demands
                // the result is exactly 100.
                double totalDays = (maxDueDate - currentDate).TotalDays + 100;

                // The value is written as days times 86400, the number of seconds in a day, so
                // Python does the multiplication. A fractional day count such as 120.5 is kept as
                // a decimal.
                content += string.Format(@"administrativeleadtime ={0}*86400", totalDays);
            }
            return content;
        }

        /// <summary>
        /// Demands is iterated without a null check, so it must be non-null. Each demand gives one
        /// line that refers to its item and location by their variable names, which must therefore
        /// be defined earlier in the script.
        /// </summary>
        private List<string> CreateDemandCode()
        {
            List<string> demandsString = new List<string>();
            foreach (Demand demand in aPSParameter.Demands)
            {
                // The quoted name argument is filled from the escaped Description, not from Name;
                // Name is only the Python variable. The due date is written as datetime. plus the
                // FormatDateTime text, giving datetime.datetime(...).
                string demandstring = string.Format(@"{0} =frepple.demand(name=""{1}"",item={2},quantity={3},priority={4},due =datetime.{5},location={6}) ",
               demand.Name, EscapePythonString(demand.Description), demand.Item.Name, demand.Quantity, demand.Priority,
               APSProblemUtility.FormatDateTime(demand.Due), demand.Location.Name);
                demandsString.Add(demandstring);
            }
            return demandsString;
        }

        /// <summary>
        /// A null ItemDistributions gives a section holding only the trailing blank line.
        /// </summary>
        private List<string> CreateDistributionsCode()
        {
            List<string> distributionsString = new List<string>();
            if (aPSParameter.ItemDistributions != null)
            {
                foreach (ItemDistribution itemDistribution in aPSParameter.ItemDistributions)
                {
                    string distributionstring = string.Format(@"{0} = frepple.itemdistribution(item={1},origin={2},destination={3},leadtime={4}) ",
                 itemDistribution.Name, itemDistribution.Item.Name, itemDistribution.Origin.Name,
                 itemDistribution.Destination.Name, itemDistribution.Leadtime);
                    distributionsString.Add(distributionstring);
                }
            }
            // This blank separator is added even when there are no distributions.
            distributionsString.Add(string.Empty);
            return distributionsString;
        }

        /// <summary>
        /// OperationMakes must be non-null. Each top-level operation is expanded recursively, and
        /// the section ends with one extra blank line.
        /// </summary>
        private List<string> CreateOperationMakesCode()
        {
            List<string> OperationMakesString = new List<string>();

            foreach (OperationMake opertionMakeItem in aPSParameter.OperationMakes)
            {
                CreatOperationMakeCode(OperationMakesString, opertionMakeItem);
            }
            // This adds one more blank line after the last operation, on top of the one each
            // operation already ends with.
            OperationMakesString.Add(string.Empty);
            return OperationMakesString;
        }

        /// <summary>
        /// Appends the lines for one operation to the shared list, and then the lines for its
        /// sub-operations if it has any. The OpeationTimePerType member name becomes the frepple
        /// constructor, so operation_alternate emits frepple.operation_alternate(...).
        /// </summary>
        private static void CreatOperationMakeCode(List<string> OperationMakesString, OperationMake opertionMakeItem)
        {
            string operationstring = string.Format(@"{0} = frepple.{1}(name=""{2}"",location={3}) #定义工序",
                opertionMakeItem.Name, opertionMakeItem.OpeationTimePerType.ToString(),
                EscapePythonString(opertionMakeItem.Description), opertionMakeItem.Location.Name);
            OperationMakesString.Add(operationstring);

            // Alternate operations get a search mode and child operations instead of item,
            // duration, flow and load settings. Every other type takes the else branch.
            if (opertionMakeItem.OpeationTimePerType == OpeationTimePerType.operation_alternate)
            {
                string operationSearchString = string.Format(@"{0}.search = ""{1}"" ",
             opertionMakeItem.Name, opertionMakeItem.OperationSearchType.ToString());

                OperationMakesString.Add(operationSearchString);

                // Children are written before the suboperations line because Python needs each
                // variable name defined before the set literal below refers to it.
                foreach (OperationMake oper in opertionMakeItem.SubOperations)
                {
                    CreatOperationMakeCode(OperationMakesString, oper);
                }
                // Children named A and B give X.suboperations ={A,B}, where X is the parent's
                // name.
                var namestring = string.Join(",", opertionMakeItem.SubOperations.Select(s => s.Name));
                namestring = "{" + namestring + "}";
                var subsString = string.Format(@"{0}.suboperations ={1}", opertionMakeItem.Name, namestring);
                OperationMakesString.Add(subsString);
            }
            else
            {
                // The item line is skipped when the item has no name, but Item itself must be
                // non-null for this check to run.
                if (opertionMakeItem.Item.Name != null)
                {
                    string itemstring = string.Format(@"{0}.item = {1} ",
             opertionMakeItem.Name, opertionMakeItem.Item.Name);
                    OperationMakesString.Add(itemstring);
                }

                // Duration and Duration_per are inserted without quotes, so they must already be
                // valid Python expressions.
                if (opertionMakeItem.Duration != null)
                {
                    string durationstring = string.Format(@"{0}.duration = {1} ",
             opertionMakeItem.Name, opertionMakeItem.Duration);
                    OperationMakesString.Add(durationstring);
                }

                if (opertionMakeItem.Duration_per != null)
                {
                    string duration_per = string.Format(@"{0}.duration_per = {1} ",
             opertionMakeItem.Name, opertionMakeItem.Duration_per);
                    OperationMakesString.Add(duration_per);
                }


                // Each numeric limit from here on is written only when it is positive. A zero or
                // negative value leaves the attribute unset, so the library's own default applies.
                if (opertionMakeItem.Minimum > 0)
                {
                    string minimum = string.Format(@"{0}.minimum = {1} ",
            opertionMakeItem.Name, opertionMakeItem.Minimum);

                    OperationMakesString.Add(minimum);
                }
                if (opertionMakeItem.Size_multiple > 0)
                {
                    string size_multiple = string.Format(@"{0}.size_multiple = {1} ",
            opertionMakeItem.Name, opertionMakeItem.Size_multiple);

                    OperationMakesString.Add(size_multiple);
                }
                if (opertionMakeItem.Maximum > 0)
                {
                    string maximum = string.Format(@"{0}.maximum = {1} ",
             opertionMakeItem.Name, opertionMakeItem.Maximum);

                    OperationMakesString.Add(maximum);
                }

                if (opertionMakeItem.Fence > 0)
                {
                    string fence = string.Format(@"{0}.fence = {1} ",
            opertionMakeItem.Name, opertionMakeItem.Fence);
                    OperationMakesString.Add(fence);
                }
                if (opertionMakeItem.Cost > 0)
                {
                    string cost = string.Format(@"{0}.cost = {1} ",
           opertionMakeItem.Name, opertionMakeItem.Cost);
                    OperationMakesString.Add(cost);
                }
                if (opertionMakeItem.Priority > 0)
                {
                    string priority = string.Format(@"{0}.priority = {1} ",
            opertionMakeItem.Name, opertionMakeItem.Priority);
                    OperationMakesString.Add(priority);
                }
                // Each flow names its own Operation and Item variables rather than taking this
                // operation's name, so they are expected to refer to objects defined earlier.
                if (opertionMakeItem.Flows != null)
                {
                    foreach (OperationFlow flow in opertionMakeItem.Flows)
                    {
                        // Type is written through ToString inside quotes, so the enum member name
                        // becomes the frepple flow type string.
                        string flowstring = string.Format(@"{0} = frepple.flow(type=""{1}"",operation={2},item={3},quantity = {4}) ",
                 flow.Name, flow.Type.ToString(),
                 flow.Operation.Name, flow.Item.Name, flow.Quantity);
                        OperationMakesString.Add(flowstring);
                    }
                }

                // Each load references the resource variable by name, so the resources section has
                // to be defined earlier in the rendered script.
                if (opertionMakeItem.OperationLoads != null)
                {
                    foreach (OperationLoad load in opertionMakeItem.OperationLoads)
                    {
                        string resourcestring = string.Format(@"{0} = frepple.load(name=""{1}"",operation={2},resource={3},quantity = {4},priority={5})",
            load.Name, load.LoadName, load.OperationMake.Name, load.Resource.Name, load.Quantity, load.Priority);
                        OperationMakesString.Add(resourcestring);
                    }
                }

                // This binds the operation to a calendar variable, which must exist in the
                // calendars section.
                if (opertionMakeItem.Available != null)
                {
                    string available = string.Format(@"{0}.available = {1} #工序和日历绑定",
            opertionMakeItem.Name, opertionMakeItem.Available.Name);

                    OperationMakesString.Add(available);
                }
            }
            // Every operation, including each sub-operation, ends with a blank line.
            OperationMakesString.Add(string.Empty);
        }

        /// <summary>
        /// A null OperationDependencies gives an empty list. Each dependency creates an object that
        /// links an operation to the one that blocks it, then adds optional settings and a blank
        /// line.
        /// </summary>
        private List<string> CreateOperationDependencyCode()
        {
            List<string> OperationDependencyString = new List<string>();
            if (aPSParameter.OperationDependencies != null)
            {
                foreach (OperationDependency operationB in aPSParameter.OperationDependencies)
                {
                    string operationstring = string.Format(@"{0} = frepple.operationdependency(operation={1},blockedby={2})",
             operationB.Name, operationB.Operation.Name, operationB.Blockedby.Name);
                    OperationDependencyString.Add(operationstring);

                    // A quantity of 1 is left unwritten; any other value, including 0, is emitted.
                    if (operationB.Quantity != 1)
                    {
                        string quantitystring = string.Format(@"{0}.quantity = {1} ",
                 operationB.Name, operationB.Quantity);
                        OperationDependencyString.Add(quantitystring);
                    }
                    // Both safety lead times are inserted raw, not quoted, so their text must
                    // already be a Python expression; null or empty text skips the line.
                    if (!string.IsNullOrEmpty(operationB.Safety_leadtime))
                    {
                        string safety_leadtimestring = string.Format(@"{0}.safety_leadtime = {1} ",
                 operationB.Name, operationB.Safety_leadtime);
                        OperationDependencyString.Add(safety_leadtimestring);
                    }

                    if (!string.IsNullOrEmpty(operationB.Hard_safety_leadtime))
                    {
                        string hard_safety_leadtimestring = string.Format(@"{0}.hard_safety_leadtime = {1} ",
              operationB.Name, operationB.Hard_safety_leadtime);
                        OperationDependencyString.Add(hard_safety_leadtimestring);
                    }

                    // A blank line is added after each dependency rather than once at the end of
                    // the section.
                    OperationDependencyString.Add(string.Empty);
                }
            }

            return OperationDependencyString;
        }

        /// <summary>
        /// Unlike the distributions section, the blank separator is added only when the collection
        /// is non-null, so a null input gives an empty list.
        /// </summary>
        private List<string> CreateOperationBufferCode()
        {
            List<string> OperationBufferString = new List<string>();

            if (aPSParameter.OperationBuffers != null)
            {
                foreach (OperationBuffer operationBufferItem in aPSParameter.OperationBuffers)
                {
                    // Onhand is formatted with its default ToString output, and the buffer's item
                    // and location are referenced by variable name.
                    string bufferString = string.Format(@"{0} = frepple.buffer(name=""{1}"",location={2},item={3},onhand={4})",
                  operationBufferItem.Name, EscapePythonString(operationBufferItem.Description), operationBufferItem.Location.Name,
                  operationBufferItem.Item.Name, operationBufferItem.Onhand);
                    OperationBufferString.Add(bufferString);
                }
                // One blank line follows the whole block, even when the collection is present but
                // empty.
                OperationBufferString.Add(string.Empty);
            }

            return OperationBufferString;
        }

        /// <summary>
        /// A null ProductionResuorces gives an empty list; otherwise the section is one line per
        /// resource plus a closing blank line.
        /// </summary>
        private List<string> CreateProductionResourceCode()
        {
            List<string> ProductionResourceString = new List<string>();
            if (aPSParameter.ProductionResuorces != null)
            {
                foreach (ProductionResuorce productionResource in aPSParameter.ProductionResuorces)
                {
                    // The resource type is the enum member name converted to lower case and placed
                    // inside quotes.
                    string resourceString = string.Format(@"{0} =frepple.resource(name=""{1}"",type=""{2}"",location ={3},maximum={4}) #定义资源",
                   productionResource.Name, EscapePythonString(productionResource.Description), productionResource.ResourceType.ToString().ToLower(),
                   productionResource.Location.Name, productionResource.Maximum);
                    ProductionResourceString.Add(resourceString);
                }
                ProductionResourceString.Add(string.Empty);
            }
            return ProductionResourceString;
        }

        /// <summary>
        /// For each supplier this writes the supplier, a blank line, and then every item-supplier
        /// link with its location. A null Suppliers gives an empty list.
        /// </summary>
        private List<string> CreateSuppliersCode()
        {
            List<string> SuppliersString = new List<string>();
            if (aPSParameter.Suppliers != null)
            {
                foreach (Supplier itemSupplier in aPSParameter.Suppliers)
                {
                    string supplieString = string.Format(@"{0} =frepple.supplier(name=""{1}"")",
                   itemSupplier.Name, EscapePythonString(itemSupplier.Description));
                    SuppliersString.Add(supplieString);
                    SuppliersString.Add(string.Empty);

                    // ItemsSuppliers is iterated without a check, so each supplier must have a
                    // non-null collection.
                    foreach (ItemsSupplier supplierItem in itemSupplier.ItemsSuppliers)
                    {
                        string itemsupplierString = string.Format(@"{0} =frepple.itemsupplier(item ={1},supplier ={2},leadtime={3}) #定义产品供应商。提前期",
             supplierItem.Name, supplierItem.Item.Name, supplierItem.Supplier.Name, supplierItem.Leadtime);
                        SuppliersString.Add(itemsupplierString);

                        // The location is set by a separate assignment after the itemsupplier
                        // object is created, and it uses the location's variable name.
                        string locationString = string.Format(@"{0}.location = {1} #供应商会把原材料放入仓库",
             supplierItem.Name, supplierItem.Location.Name);
                        SuppliersString.Add(locationString);

                        SuppliersString.Add(string.Empty);
                    }
                }

            }

            return SuppliersString;
        }

        /// <summary>
        /// ProductionPlaces must be non-null. Each place becomes a frepple.location whose quoted
        /// name is the escaped Description.
        /// </summary>
        private List<string> CreateProductionPlaceCode()
        {
            List<string> locationsString = new List<string>();
            foreach (ProductionPlace productionPlace in aPSParameter.ProductionPlaces)
            {
                // The left side is the raw Name, so it must be a valid Python identifier.
                string povString = string.Format(@"{0} = frepple.location(name =""{1}"")", productionPlace.Name, EscapePythonString(productionPlace.Description));
                locationsString.Add(povString);
            }
            locationsString.Add(string.Empty);
            return locationsString;
        }

        /// <summary>
        /// ProductionItems must be non-null. Items are defined by variable name, which later
        /// sections such as buffers, flows and demands refer to.
        /// </summary>
        private List<string> CreateProductionItemsCode()
        {
            List<string> productionItemsCode = new List<string>();

            foreach (ProductionItem item in aPSParameter.ProductionItems)
            {
                string itemStr = string.Format(@"{0} =frepple.item(name = ""{1}"")",
                    item.Name, EscapePythonString(item.Description));
                productionItemsCode.Add(itemStr);
            }
            productionItemsCode.Add(string.Empty);
            return productionItemsCode;
        }

        /// <summary>
        /// Writes each calendar with its default value, followed by its buckets. Null or empty
        /// Calendars give an empty list.
        /// </summary>
        private List<string> CreateCalendersCode()
        {
            List<string> calendarsString = new List<string>();
            // Any() avoids running any code for an empty collection, which also returns an empty
            // list.
            if (aPSParameter.Calendars != null && aPSParameter.Calendars.Any())
            {
                foreach (ProductionCalendar productionCalendar in aPSParameter.Calendars)
                {
                    string calendarName = string.Format(@"{0}", productionCalendar.Name);
                    string calendarCode = string.Format(@"{0} = frepple.calendar(name=""{1}"")",
                        calendarName, EscapePythonString(productionCalendar.DescriptionName));
                    calendarsString.Add(calendarCode);

                    string calendarValueCode = string.Format(@"{0}.default = {1}",
                        calendarName, productionCalendar.DefaultNumber);
                    calendarsString.Add(calendarValueCode);
                    calendarsString.Add(string.Empty);

                    // ProductCalbuks must be non-null. Start, end, priority and value are always
                    // written for a bucket, while starttime, endtime and days are optional.
                    foreach (ProductionCalbuck productCalbuk in productionCalendar.ProductCalbuks)
                    {
                        string calbukItemName = string.Format(@"{0}", productCalbuk.Name);
                        string bucketCode = string.Format(@"{0} = frepple.bucket(calendar={1})",
                                    calbukItemName, calendarName);
                        calendarsString.Add(bucketCode);

                        string startString = APSProblemUtility.FormatDateTime(productCalbuk.Start);
                        string startDateTimeString = string.Format(@"{0}.start=datetime.{1}",
                             calbukItemName, startString);
                        calendarsString.Add(startDateTimeString);

                        string EndString = APSProblemUtility.FormatDateTime(productCalbuk.End);
                        string EndDateTimeString = string.Format(@"{0}.end =datetime.{1}",
                               calbukItemName, EndString);
                        calendarsString.Add(EndDateTimeString);

                        // IsNullOrEmpty already covers the null case, so the separate null test
                        // adds nothing. Only non-empty text reaches the quoted, escaped literal.
                        if (productCalbuk.Starttime != null
                           && string.IsNullOrEmpty(productCalbuk.Starttime) == false)
                        {
                            string startTimeCode = string.Format(@"{0}.starttime =""{1}""",
                                calbukItemName, EscapePythonString(productCalbuk.Starttime));
                            calendarsString.Add(startTimeCode);
                        }

                        if (productCalbuk.Endtime != null
                            && string.IsNullOrEmpty(productCalbuk.Endtime) == false)
                        {
                            string endTimeCode = string.Format(@"{0}.endtime = ""{1}""",
                                calbukItemName, EscapePythonString(productCalbuk.Endtime));

                            calendarsString.Add(endTimeCode);
                        }

                        // Days is written only when it is positive, so zero leaves the attribute
                        // unset.
                        if (productCalbuk.Days > 0)
                        {
                            string daysCode = string.Format(@"{0}.days = {1}",
                                calbukItemName, productCalbuk.Days);
                            calendarsString.Add(daysCode);
                        }

                        // Priority and value are emitted even when they are zero.
                        string priorityCode = string.Format(@"{0}.priority = {1}",
                            calbukItemName, productCalbuk.Priority);
                        calendarsString.Add(priorityCode);

                        string bukValueCode = string.Format(@"{0}.value = {1}",
                            calbukItemName, productCalbuk.Value);
                        calendarsString.Add(bukValueCode);
                        calendarsString.Add(string.Empty);
                    }
                    // This second blank line closes the calendar, giving two blank lines after its
                    // last bucket.
                    calendarsString.Add(string.Empty);
                }
            }
            return calendarsString;
        }


        /// <summary>
        /// Returns one line that sets frepple.settings.current from aPSParameter.CurrentTime.
        /// </summary>
        private string CreateCurrentTimeCode()
        {
            DateTime currentDate = aPSParameter.CurrentTime;
            string currentDateString = APSProblemUtility.FormatDateTime(currentDate);
            // The leading datetime. combined with FormatDateTime's text yields
            // datetime.datetime(...), which calls the constructor from Python's datetime module.
            return string.Format("frepple.settings.current=datetime.{0} #设定当前时间", currentDateString);
        }

        /// <summary>
        /// Returns the script rendered in the constructor, with no rebuilding.
        /// </summary>
        public string GetPtyhonContent()
        {
            return ptyhonScript;
        }
    }


    /// <summary>
    /// Shared helper that turns .NET date values into Python constructor text.
    /// </summary>
    public class APSProblemUtility
    {
        /// <summary>
        /// Writes the six parts as plain integers with no zero padding, so a time of 8:07:09 ends
        /// in ,8,7,9). Milliseconds and the DateTimeKind are dropped.
        /// </summary>
        public static string FormatDateTime(DateTime dateTime)
        {
            string yearString = dateTime.Year.ToString();
            string monthString = dateTime.Month.ToString();
            string dayString = dateTime.Day.ToString();
            string hourString = dateTime.Hour.ToString();
            string minuteString = dateTime.Minute.ToString();
            string secondString = dateTime.Second.ToString();

            // The result starts with datetime( but not with the module name, so callers add the
            // datetime. prefix themselves.
            return string.Format("datetime({0},{1},{2},{3},{4},{5})", yearString, monthString, dayString, hourString, minuteString, secondString);
        }
    }
}
