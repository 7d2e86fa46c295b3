/*
 * Prepares the local database and the object mapper at startup. InitDatabse picks an Entity
 * Framework initializer depending on whether the database already exists, and pre-generates
 * mapping views. It then registers the AutoMapper maps that MaterialParameterService uses, so it
 * must run before any Mapper.Map call.
 */
using AutoMapper;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Dtos;
using pelvoVan.Domain.Database;
using pelvoVan.Domain.Entities;

namespace pelvoVan.Application.Services
{
    /// <summary>
    ///  数据库管理服务
    /// </summary>
    public class DatabaseManagerService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitDatabse()
        {
            using (var db = new DataPrintDbContext())
            {
                if (!db.Database.Exists())
                {
                    // SetInitializer is global for DataPrintDbContext, so every later context of
                    // this type uses it. The Initialize(true) call below forces the initializer to
                    // run now, even if it has already run for this context type.
                    Database.SetInitializer(new CreateDatabaseInitializer());
                    db.Database.CreateIfNotExists();
                    // 创建数据库后打开，否则会有两个BUG。
                    db.Database.Initialize(true);
                }
                else
                {
                    // An existing database gets a migrations initializer instead. It runs when a
                    // context of this type is first initialized and brings the schema to the
                    // latest migration.
                    Database.SetInitializer(new MigrateDatabaseToLatestVersion<DataPrintDbContext, DBContextInitializer>());
                }

                // Views for the conceptual-to-storage mapping are generated up front. Any schema
                // errors go into a list that is then discarded.
                var mapping = (System.Data.Entity.Core.Mapping.StorageMappingItemCollection)((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace.GetItemCollection(System.Data.Entity.Core.Metadata.Edm.DataSpace.CSSpace);
                mapping.GenerateViews(new List<System.Data.Entity.Core.Metadata.Edm.EdmSchemaError>());
            }
            // 数据映射
            MapperCreate();


        }

        /// <summary>
        /// 封装表实体映射体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void MapperCreate()
        {
            // Mapper.Initialize sets the static AutoMapper configuration and replaces any earlier
            // one, so every map must be declared inside this single call.
            Mapper.Initialize(cfg =>
            {
                //MaterialParameterDto-->MaterialParameter
                cfg.CreateMap<MaterialParameterDto, MaterialParameter>();
                cfg.CreateMap<BasicSetupDto, BasicSetup>();
            });

        }
    }
}
