/*
 * Static helpers for reading, adding and updating the BasicSetup table. Each call opens its own
 * DataPrintDbContext and disposes it when it returns, so no entity stays tracked between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using pelvoVan.Domain.Database;
using pelvoVan.Domain.Entities;
using pelvoVan.Domain.Repositories;
using pelvoVan.Application.Dtos;

namespace pelvoVan.Application.Services
{
    /// <summary>
    /// 基本设置Service
    /// </summary>
    public class BasicSetupService
    {
        /// <summary>
        /// 获取配置数据
        /// </summary>
        /// <returns></returns>
        public static IList<BasicSetup> BasicSetupList()
        {
            using (var ctx = new DataPrintDbContext())
            {
                // ToList runs the query before the context is disposed, so callers get a loaded
                // list rather than a query that still needs the context.
                return ((IRepository<BasicSetup>)new Repository<BasicSetup>(ctx)).GetAll().ToList();
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static int AddBasicSetupEntity(BasicSetupDto dto)
        {
            var retval = 0;
            using (var ctx = new DataPrintDbContext())
            {
                IRepository<BasicSetup> repository = new Repository<BasicSetup>(ctx);
                var entity = Mapper.Map<BasicSetup>(dto);
                // The key is generated here, so any Id in the DTO is replaced.
                entity.Id = Guid.NewGuid();
                retval = repository.Insert(entity);
            }
            return retval;
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static int UpdateMaterialParameterEntity(BasicSetupDto dto)
        {
            var retval = 0;
            using (var ctx = new DataPrintDbContext())
            {
                IRepository<BasicSetup> repository = new Repository<BasicSetup>(ctx);
                // Updates only the first row returned, treating the table as a single settings
                // record. Map(dto, entity) copies DTO values onto that loaded instance before it
                // is saved.
                var entity = repository.GetAll().FirstOrDefault();
                entity = Mapper.Map<BasicSetupDto, BasicSetup>(dto, entity);
                retval = repository.Update(entity);
            }
            return retval;
        }
    }
}
