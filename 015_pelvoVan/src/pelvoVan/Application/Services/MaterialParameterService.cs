/*
 * Static data access for MaterialParameter rows; each method opens its own DataPrintDbContext and
 * repository and disposes them before returning. Add and update convert DTOs through the static
 * AutoMapper maps, so DatabaseManagerService.MapperCreate must have run first.
 */
using AutoMapper;
using pelvoVan.Application.Dtos;
using pelvoVan.Domain.Database;
using pelvoVan.Domain.Entities;
using pelvoVan.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace pelvoVan.Application.Services
{
    public class MaterialParameterService
    {

        /// <summary>
        /// 材料利用率参数信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IList<MaterialParameter> MaterialParameterList()
        {
            using (var db = new DataPrintDbContext())
            {
                IRepository<MaterialParameter> materialParameterRep = new Repository<MaterialParameter>(db);
                // ToList runs the query before the context is disposed; returning the query itself
                // would fail when it is enumerated later.
                return materialParameterRep.GetAll().ToList();
            }
        }

        /// <summary>
        /// 新增材料利用率参数信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int AddMaterialParameterEntity(MaterialParameterDto dto)
        {
            using (var db = new DataPrintDbContext())
            {
                IRepository<MaterialParameter> materialParameterRep = new Repository<MaterialParameter>(db);
                var entity = Mapper.Map<MaterialParameter>(dto);
                // A fresh Guid is assigned after mapping, which overrides any Id copied from the
                // dto.
                entity.Id = System.Guid.NewGuid();
                return materialParameterRep.Insert(entity);
            }

        }

        /// <summary>
        /// 更新材料利用率参数信息
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateMaterialParameterEntity(MaterialParameterDto dto)
        {
            using (var db = new DataPrintDbContext())
            {
                IRepository<MaterialParameter> materialParameterRep = new Repository<MaterialParameter>(db);
                // The row to update is the first one the repository returns, and the dto's Id is
                // not used to pick it. With several rows, only that first row is changed.
                var entity = materialParameterRep.GetAll().FirstOrDefault();
                // Map(dto, entity) copies the dto's values onto the loaded instance instead of
                // creating a new one, so Update writes back the existing row.
                entity = Mapper.Map(dto, entity);
                return materialParameterRep.Update(entity);
            }
        }


    }
}
