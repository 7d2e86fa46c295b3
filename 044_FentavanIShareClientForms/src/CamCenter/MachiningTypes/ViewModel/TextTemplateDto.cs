/*
 * Builds the source text of a T4 template that, when transformed, writes a key/value program text
 * from the model its host exposes. The template casts Host to TemplateGenerator, which works
 * because hostSpecific is true, and reads MPRMODELINFO. It then walks the model's collections in a
 * fixed order: mprHeaderInfo, the first table of VariableTableList and of CartsnCoordinateSys,
 * WerkStckList, ContoursList, BlockInfo, KommentarList, grooveenList, KonturfraesenList,
 * TascheList, BohrVertList and BohrHorizList. Each item prints as Name=Value, or as Name alone
 * when isNoData is set, and the output ends with a line holding "!".
 */
using System;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// The template is assembled once per instance in the field initializer, so the base directory
    /// is fixed when the object is built. An empty collection drops its whole section. For
    /// VariableTableList and CartsnCoordinateSys only the first inner list is read, so any later
    /// tables there never print. In a contour, a no-data element whose Name contains "$" gets a
    /// blank line before it only when its index is above 1. For elements at indices 0 to 3, only
    /// those at 2 and 3 are split off this way.
    /// </summary>
    public class TextTemplateDto
    {
        /// <summary>
        /// The assembly directive loads the domain library from the application's base directory when the
        /// template is transformed, so that file must exist at that location on the machine running
        /// the transform.
        /// </summary>
        public string textTemplat = "<#@ template debug=\"false\" hostSpecific=\"true\"  language=\"C#\" #>"
        + Environment.NewLine
        + "<#@ assembly name=\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCamCenter.dll") + "\" #>"
        + Environment.NewLine
        + "<#@ import namespace=\"Fentavan.DataCamCenter.Application.Domain\" #>"
        + Environment.NewLine
        + "<#@ import namespace=\"Fentavan.DataCamCenter.TextTemplating\" #>"
        + Environment.NewLine
        + "<#@ import namespace=\"System\" #>"
        + Environment.NewLine
        + "<#@ import namespace=\"System.Collections.Generic\" #>"
        + Environment.NewLine
    + "<#\r\nTemplateGenerator host = (TemplateGenerator) (Host);\r\nMPRStringModel mPRStringModel = host.MPRMODELINFO;#>\r\n"
    + "<#if (mPRStringModel.mprHeaderInfo.Count > 0)\r\n            {#>\r\n"
    + "<#for (int i = 0; i < mPRStringModel.mprHeaderInfo.Count; i++)\r\n"
    + "{ \r\n    var HeaderItem = mPRStringModel.mprHeaderInfo[i];\r\n"
    + "    if (HeaderItem.isNoData)\r\n{#>\r\n"
    + "<#=HeaderItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=HeaderItem.Name#>=<#=HeaderItem.Value#>\r\n"
    + "<#}#>\r\n<#}#>\r\n<#}#>\r\n\r\n"
    + "<#if (mPRStringModel.VariableTableList.Count > 0 && mPRStringModel.VariableTableList[0].Count>0)\r\n            {#>\r\n"
     + "<#for (int i = 0; i < mPRStringModel.VariableTableList[0].Count; i++)\r\n{\r\n"
     + "        var varitableItem = mPRStringModel.VariableTableList[0][i];\r\n"
      + "         if (varitableItem.isNoData)\r\n{#>\r\n"
    + "<#=varitableItem.Name#>\r\n"
    + "<#}else\r\n        {#>"
    + "<#=varitableItem.Name#>=<#=varitableItem.Value#>\r\n"
    + "<#}#>\r\n<#}#>\r\n<#}#>\r\n\r\n"

    + "<#if (mPRStringModel.CartsnCoordinateSys.Count > 0 && mPRStringModel.CartsnCoordinateSys[0].Count>0)\r\n            {#>\r\n"
    + "<#for (int i = 0; i < mPRStringModel.CartsnCoordinateSys[0].Count; i++)\r\n"
    + "            {\r\n                var cartCoordItem = mPRStringModel.CartsnCoordinateSys[0][i];\r\n"
    + "                if (cartCoordItem.isNoData)\r\n{#>\r\n"
    + "<#=cartCoordItem.Name#>\r\n"
    + "<#}else\r\n        {#>"
    + "<#=cartCoordItem.Name#>=<#=cartCoordItem.Value#>\r\n"
    + "<#}#>\r\n<#}#>\r\n<#}#>\r\n\r\n"

    + "<#if (mPRStringModel.WerkStckList.Count > 0)\r\n            {#>\r\n"
    + "<#for (int i = 0; i < mPRStringModel.WerkStckList.Count; i++)\r\n"
    + "            {\r\n               var werkStckItem= mPRStringModel.WerkStckList[i];\r\n"
    + "               if (werkStckItem.isNoData)\r\n{#>\r\n"
    + "<#=werkStckItem.Name#>\r\n"
    + "<#}else\r\n        {#>"
    + "<#=werkStckItem.Name#>=<#=werkStckItem.Value#>\r\n"
    + "<#}#>\r\n<#}#>\r\n<#}#>\r\n\r\n"
    + "<#if (mPRStringModel.ContoursList.Count>0)\r\n"
    + "{\r\n    for (int i = 0; i < mPRStringModel.ContoursList.Count; i++)\r\n    {\r\n"
    + "        var coutoursItem = mPRStringModel.ContoursList[i];#>\r\n\r\n"
    + "<#\r\n    for (int j = 0; j < coutoursItem.Count; j++)\r\n        {\r\n"
    + "            var contourElementItem = coutoursItem[j];#>\r\n"
    + "<#if (contourElementItem.isNoData)\r\n{"
    + Environment.NewLine
    + "if (contourElementItem.Name.Contains(\"$\")&&j>1)"
    + Environment.NewLine
    + "{#>\r\n\r\n<#}#>"
    + "<#=contourElementItem.Name#>\r\n"
    + "<#}else\r\n     {#>"
    + "<#=contourElementItem.Name#>=<#=contourElementItem.Value#>\r\n"
    + "<#}#>\r\n<#}#>\r\n"
    + "<#}#>\r\n<#}#>\r\n\r\n"

     + "<#if (mPRStringModel.BlockInfo.Count>0)\r\n            {\r\n "
     + "               for (int i = 0; i < mPRStringModel.BlockInfo.Count; i++)\r\n                {"
     + "\r\n                    var blockInfoItem = mPRStringModel.BlockInfo[i];\r\n"
     + "                    if (blockInfoItem.isNoData)\r\n{#>\r\n"
    + "<#=blockInfoItem.Name#>\r\n"
    + "<#}else\r\n        {#>"
    + "\r\n<#=blockInfoItem.Name#>=<#=blockInfoItem.Value#>\r\n"
    + "<#}\r\n    }\r\n            }#>\r\n\r\n"

     + "<#int progsListCount = mPRStringModel.KommentarList.Count;\r\n"
    + "            if (progsListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < progsListCount; i++)\r\n                {\r\n"
    + "                    var progInfosItem = mPRStringModel.KommentarList[i];\r\n"
    + "                    int progInfosCount= progInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < progInfosCount; k++)\r\n                    {\r\n"
    + "                        var progInfoItem = progInfosItem[k];\r\n"
    + "if (progInfoItem.isNoData)\r\n{#>\r\n"
    + "<#=progInfoItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=progInfoItem.Name#>=<#=progInfoItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"
    + "<#}\r\n}#>\r\n\r\n"

        + "<#int grooveenListCount = mPRStringModel.grooveenList.Count;\r\n"
    + "            if (grooveenListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < grooveenListCount; i++)\r\n                {\r\n"
    + "                    var grooveenInfosItem = mPRStringModel.grooveenList[i];\r\n"
    + "                    int grooveenInfosCount= grooveenInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < grooveenInfosCount; k++)\r\n                    {\r\n"
    + "                        var grooveenItem = grooveenInfosItem[k];\r\n"
    + "if (grooveenItem.isNoData)\r\n{#>\r\n"
    + "<#=grooveenItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=grooveenItem.Name#>=<#=grooveenItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"
    + "<#}\r\n}#>\r\n\r\n"

        + "<#int KonturfraesenListCount = mPRStringModel.KonturfraesenList.Count;\r\n"
    + "            if (KonturfraesenListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < KonturfraesenListCount; i++)\r\n                {\r\n"
    + "                    var KonturfraesenInfosItem = mPRStringModel.KonturfraesenList[i];\r\n"
    + "                    int KonturfraesenInfosCount= KonturfraesenInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < KonturfraesenInfosCount; k++)\r\n                    {\r\n"
    + "                        var KonturfraesenItem = KonturfraesenInfosItem[k];\r\n"
    + "if (KonturfraesenItem.isNoData)\r\n{#>\r\n"
    + "<#=KonturfraesenItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=KonturfraesenItem.Name#>=<#=KonturfraesenItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"
    + "<#}\r\n}#>\r\n\r\n"

+ "<#int TascheListCount = mPRStringModel.TascheList.Count;\r\n"
    + "            if (TascheListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < TascheListCount; i++)\r\n                {\r\n"
    + "                    var TascheInfosItem = mPRStringModel.TascheList[i];\r\n"
    + "                    int TascheInfosCount= TascheInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < TascheInfosCount; k++)\r\n                    {\r\n"
    + "                        var TascheInfoItem = TascheInfosItem[k];\r\n"
    + "if (TascheInfoItem.isNoData)\r\n{#>\r\n"
    + "<#=TascheInfoItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=TascheInfoItem.Name#>=<#=TascheInfoItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"

    + "<#int bohrVertListCount = mPRStringModel.BohrVertList.Count;\r\n"
    + "            if (bohrVertListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < bohrVertListCount; i++)\r\n                {\r\n"
    + "                    var bohrVertInfosItem = mPRStringModel.BohrVertList[i];\r\n"
    + "                    int bohrVertInfosCount= bohrVertInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < bohrVertInfosCount; k++)\r\n                    {\r\n"
    + "                        var bohrVertInfoItem = bohrVertInfosItem[k];\r\n"
    + "if (bohrVertInfoItem.isNoData)\r\n{#>\r\n"
    + "<#=bohrVertInfoItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=bohrVertInfoItem.Name#>=<#=bohrVertInfoItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"
    + "<#}\r\n}#>\r\n\r\n"

    + "<#int bohrHertListCount = mPRStringModel.BohrHorizList.Count;\r\n"
    + "            if (bohrHertListCount > 0)\r\n            {"
    + "\r\n                for (int i = 0; i < bohrHertListCount; i++)\r\n                {\r\n"
    + "                    var bohrHertInfosItem = mPRStringModel.BohrHorizList[i];\r\n"
    + "                    int bohrVertInfosCount= bohrHertInfosItem.Count;\r\n"
    + "                    for (int k = 0; k < bohrVertInfosCount; k++)\r\n                    {\r\n"
    + "                        var bohrHertInfoItem = bohrHertInfosItem[k];\r\n"
    + "if (bohrHertInfoItem.isNoData)\r\n{#>\r\n"
    + "<#=bohrHertInfoItem.Name#>\r\n"
    + "<#}else\r\n        {#>\r\n"
    + "<#=bohrHertInfoItem.Name#>=<#=bohrHertInfoItem.Value#>\r\n"
    + "<#}\r\n}#>\r\n\r\n"
    + "<#}\r\n}#>\r\n\r\n" 
    + "\r\n!";

    }
}
