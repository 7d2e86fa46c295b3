using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ExternalContourManager
    {
        /// <summary>
        /// Walks a model and its sub-models (the "subModels" tree, as part 019's KJLJsonHelper.GetSubModels walks
        /// it), and puts the free contour of each model that the setting picks (edited, free contour, or either) into
        /// the contour library: one folder for each top model's brand code under the top folder, one contour a
        /// model, named after the brand code and the model's id. The contour's name is written back into the model
        /// ("contourName"), so the saved file names the library contour.
        /// </summary>
        private void GetSubModels(int freeContourParameters, dynamic model, dynamic topModel, dynamic parentModel, DataTable contelemTable, DataTable contelemfolderTable, DataRow contelemfolderTopData, List<string> contelemList, object contelemfolderTopId, List<string> parentModelList, string modelBrandGoodCode)
        {
            JObject json = (JObject)model;
            bool isEdited = json["isEdited"]?.Type == JTokenType.Boolean && (bool)json["isEdited"];
            bool isFreeContour = json["paramPlankPath"] != null && json["paramPlankPath"].Type != JTokenType.Null;
            // The outline of the model, as part 019 reads it: its free contour path, else its parameters.
            JToken contour = isFreeContour ? json["paramPlankPath"] : json["parameters"];
            bool take;
            switch ((FreeContourParametersType)freeContourParameters)
            {
                case FreeContourParametersType.IsEdited:
                    take = isEdited;
                    break;
                case FreeContourParametersType.Freecontour:
                    take = isFreeContour;
                    break;
                default:
                    take = isEdited || isFreeContour;
                    break;
            }
            if (take && contour != null && contour.Type != JTokenType.Null)
            {
                object folderId = GetContelemFolderId(contelemfolderTable, contelemfolderTopData, contelemfolderTopId, parentModelList, modelBrandGoodCode);
                string name = (modelBrandGoodCode + "_" + (json["id"] ?? json["modelId"])?.ToString()).Trim('_');
                if (!contelemList.Contains(name))
                {
                    contelemList.Add(name);
                    var row = contelemTable.NewRow();
                    SetColumn(row, "ID", NextId(contelemTable));
                    SetColumn(row, "NAME", name);
                    SetColumn(row, "FOLDERID", folderId);
                    SetColumn(row, "PARENTID", folderId);
                    SetColumn(row, "CONTOUR", JsonConvert.SerializeObject(contour));
                    contelemTable.Rows.Add(row);
                }
                json["contourName"] = name;
            }
            if (json["subModels"] is JArray subModels)
            {
                foreach (dynamic subModel in subModels)
                {
                    GetSubModels(freeContourParameters, subModel, topModel, model, contelemTable, contelemfolderTable, contelemfolderTopData, contelemList, contelemfolderTopId, parentModelList, modelBrandGoodCode);
                }
            }
        }

        /// <summary>
        /// The folder of a brand code under the top folder: the one read or added before, else a new row.
        /// </summary>
        private static object GetContelemFolderId(DataTable contelemfolderTable, DataRow contelemfolderTopData, object contelemfolderTopId, List<string> parentModelList, string folderName)
        {
            object topId = contelemfolderTopData != null && contelemfolderTopData.Table.Columns.Contains("ID") ? contelemfolderTopData["ID"] : contelemfolderTopId;
            if (!contelemfolderTable.Columns.Contains("NAME") || !contelemfolderTable.Columns.Contains("ID"))
            {
                return topId;
            }
            var folder = contelemfolderTable.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["NAME"]?.ToString() == folderName);
            if (folder == null)
            {
                folder = contelemfolderTable.NewRow();
                SetColumn(folder, "ID", NextId(contelemfolderTable));
                SetColumn(folder, "NAME", folderName);
                SetColumn(folder, "PARENTID", topId);
                contelemfolderTable.Rows.Add(folder);
                parentModelList.Add(folderName);
            }
            return folder["ID"];
        }

        private static object NextId(DataTable table)
        {
            if (!table.Columns.Contains("ID"))
            {
                return null;
            }
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["ID"] != System.DBNull.Value)
                .Select(r => System.Convert.ToInt64(r["ID"])).DefaultIfEmpty(0).Max() + 1;
        }

        private static void SetColumn(DataRow row, string column, object value)
        {
            if (value != null && row.Table.Columns.Contains(column))
            {
                row[column] = System.Convert.ChangeType(value, row.Table.Columns[column].DataType);
            }
        }
    }
}
