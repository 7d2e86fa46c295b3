/*
 * Declares the materials import contract. It has standard Guid-keyed CRUD, a business-event
 * trigger, a bulk delete, and a large family of members that each return a string of SQL text.
 * Some of these string members take the create DTO; the rest take raw table, name, parent id and
 * parameter strings. Callers receive the text as a return value, so whatever runs it sits outside
 * this contract.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    public interface IIXDataSyncMaterialsImportsAppService : IApplicationService
    {
        Task<PagedResultDto<IXDataSyncMaterialsImportDto>> GetListAsync(GetIXDataSyncMaterialsImportsInput input);

        Task<IXDataSyncMaterialsImportDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<IXDataSyncMaterialsImportDto> CreateAsync(IXDataSyncMaterialsImportCreateDto input);

        Task<IXDataSyncMaterialsImportDto> UpdateAsync(Guid id, IXDataSyncMaterialsImportUpdateDto input);
        /// <summary>
        /// Takes the create DTO from the import-logs namespace, fully qualified here instead of
        /// imported.
        /// </summary>
        Task ExecuteBusinessEventAsync(IXDataSyncMaterialsImportLogs.IXDataSyncMaterialsImportLogCreateDto dto);
        /// <summary>
        /// The five DTO-based members (MAT, edge and hardware inserts, and MAT and hardware
        /// updates) all take IXDataSyncMaterialsImportCreateDto, even for update operations.
        /// </summary>
        Task<string> GetInsertMATDataSqlAsync(IXDataSyncMaterialsImportCreateDto dto);
        Task<string> GetInsertEdgeDataSqlAsync(IXDataSyncMaterialsImportCreateDto dto);
        Task<string> GetInsertHardwareDataSqlAsync(IXDataSyncMaterialsImportCreateDto dto);
        Task<string> GetUpdateMATDataSqlAsync(IXDataSyncMaterialsImportCreateDto dto);
        /// <summary>
        /// From here, the members take only strings: table names, names, parent ids, codes and
        /// parameter values, passed in whatever order each signature lists.
        /// </summary>
        Task<string> GetDataSqlAsync(string table, string name, string parentid, string type);
        Task<string> GetMaterialDataSqlAsync(string table, string para, string val);
        Task<string> GetDirectoryDataSqlAsync(string table1, string param, string MaterialCode);
        Task<string> GetUpdateDirectoryDataSqlAsync(string name, string table2, string parentid, string ElementName);
        Task<string> GetStopDataSqlAsync(string table, string name);
        /// <summary>
        /// Has the longest signature here: seven strings spanning two tables, an id, a stop name, a
        /// code parameter, a code and a parent id.
        /// </summary>
        Task<string> GetUpdateStopDataSqlAsync(string table, string table1, string Id, string nameStop, string codeParam, string code, string parentid);
        Task<string> GetSetDataSqlAsync(string table, string name, string parentid, string type);
        Task<string> GetRootDataSqlAsync(string table);
        Task<string> GetRemoveDataSqlAsync(string table, string param, string value);
        Task<string> GetUpdateHardwareDataSqlAsync(IXDataSyncMaterialsImportCreateDto dto);
        Task<string> GetUpdateCONNGROUPSDataSqlAsync(string elementName, string param);
        /// <summary>
        /// Takes whole DTOs rather than ids, so callers must have loaded the records before
        /// deleting them.
        /// </summary>
        Task DeleteListAsync(List<IXDataSyncMaterialsImportDto> dtos);
    }
}
