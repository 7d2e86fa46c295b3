/*
 * Builds SQL Server statement text for importing and syncing material, edge, hardware, surface and
 * component records, and the directory nodes they hang under, but never runs any of it: every
 * method only returns a string for the caller to execute. Values from an IXWCCViewModel or from
 * plain string arguments are written straight into the text as literals after Escape. Table and
 * column names pass through QuoteName, and parent ids and node types through Number. A few methods
 * return batches of two statements whose order matters, or an INSERT followed by a SELECT that
 * hands back the new row's DIR_ID.
 */
using System.Globalization;
using Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.Managers
{
    /// <summary>
    /// Registered with ABP as transient, so each resolution gets a new instance. The class holds no
    /// fields, so instances share no state and calls can come in any order.
    /// </summary>
    public class IXDataSyncMaterialsMananger : ITransientDependency
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string Escape(object value)
        {
            // Doubling each quote keeps a value inside its N'...' literal, so O'Brien becomes
            // O''Brien. A null value gives null, which string.Format and interpolation both write
            // as empty text, so the column receives ''.
            return value?.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 将表名或列名作为SQL标识符加上方括号
        /// </summary>
        private static string QuoteName(string name)
        {
            // Wrapping the name in brackets and doubling any closing bracket keeps it a single
            // identifier, so a]b becomes [a]]b]. A null name throws before any SQL is built.
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 将数值参数规范为整数文本
        /// </summary>
        private static string Number(string value)
        {
            // Parsing with the invariant culture and writing the number back means only an integer
            // reaches the SQL, so " 42 " becomes 42 and -7 stays -7. Text such as 4.5 or abc
            // throws FormatException, and values beyond the long range throw OverflowException.
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 获取faser数据的根节点Sql语句
        /// </summary>
        public string GetRootDataSqlAsync(string table)
        {
            // Root nodes are the rows whose PARENT_ID is 0. The caller reads DIR_ID from the
            // result to start walking or building the tree.
            return string.Format(@"select  DIR_ID from {0}  where PARENT_ID=0", QuoteName(table));
        }

        /// <summary>
        /// 封装插入MAT表的Sql语句
        /// </summary>
        public string GetInsertMATDataSqlAsync(IXWCCViewModel dto)
        {
            // Uses INSERT ... SELECT with a single constant row. Pricing factors, cut class,
            // surface location, category 'Particle board' and source 'IMOSADMIN' are fixed, while
            // the descriptive fields, COST and SDWEIGHT come from dto. Every dto value is sent as
            // a Unicode literal and SQL Server converts it to the column type, so a non-numeric
            // THK fails at execution rather than here.
            return $@"insert into MAT (NAME, TEXT, THK, THK_ORD,ORDERID, BESTELLUNG,RENDER_PRZ,GRAIN,PRODUCER, COMMENT, 
                                         CPLUSF,CPLUSV, CFACTOR, COST,CLASS_CUT,SURF_LOC, AUFMASSSAE,A_COLOR, DATUM,NEW_IMPORT,CPLUSV_Y,MATCAT, CATALOG_ID,WORKPLAN_ID, 
                                         DATE_LASTCHANGE,SOURCE,SYS,SDWEIGHT)
                                         select N'{Escape(dto.NAME)}',N'{Escape(dto.TEXT)}',N'{Escape(dto.THK)}',N'{Escape(dto.THK_ORD)}',N'{Escape(dto.ORDERID)}',N'{Escape(dto.BESTELLUNG)}',N'{Escape(dto.RENDER_PRZ)}', N'{Escape(dto.GRAIN)}',N'{Escape(dto.PRODUCER)}' , N'{Escape(dto.COMMENT)}', 
                                         0,0,0,N'{Escape(dto.COST)}',1,2,0,0,0,0,0,'Particle board',0,0,GETDATE(),'IMOSADMIN',0,N'{Escape(dto.SDWEIGHT)}' ";
        }

        /// <summary>
        /// 封装插入CMSRAWMAT表的Sql语句
        /// </summary>
        public string GetInsertCMSRAWMATDataSqlAsync(IXWCCViewModel dto)
        {
            // NEWID() gives each raw-material row a fresh GUID, so running this twice adds two
            // rows rather than failing on a duplicate ID. MODE is always 1 and CUTFACTOR 0.
            return $@"insert into CMSRAWMAT (ID,MATID,IMOSMATID,PRODUCER,CNT,L,B,H,GRAIN,PRIO,MODE,CUTFACTOR,DATE_LASTCHANGE)
                                         select NEWID(),N'{Escape(dto.MATID)}', N'{Escape(dto.IMOSMATID)}', N'{Escape(dto.PRODUCER)}', N'{Escape(dto.CNT)}', N'{Escape(dto.L)}', N'{Escape(dto.B)}', N'{Escape(dto.H)}', N'{Escape(dto.GRAIN)}', N'{Escape(dto.PRIO)}', N'1', 0,GETDATE() ";
        }

        /// <summary>
        /// 封装插入封边数据
        /// </summary>
        public string GetInsertEdgeDataSqlAsync(IXWCCViewModel dto)
        {
            // PRFMAT is always 'PVC' and PRFCAT 'Plastic'. The remaining trailing values are fixed
            // literals, while names, thicknesses, heights, COST and ORDERID come from dto.
            return $@" insert into PROFIL( NAMETHK , NAME, TEXT, THK, PRFDE,SPRFTHK,SPRFDE, PRFTHK,BESTELLUNG, PRFHGT,PRFMAT,
                                           PRFWS, CPLUSF, CPLUSV, CLASS_CUT, COST,ORDERID,CFACTOR,PRFDESCR,ZEICHNNAME,DATUM,VON_,RENDER_PRZ,
                                           SOURCE,PRODUCER,SCPLUSSTAER,PRFCAT,MACHININGSIDES) 
                                          values(N'{Escape(dto.NAMETHK)}', N'{Escape(dto.NAME)}',N'{Escape(dto.TEXT)}',N'{Escape(dto.THK)}',N'{Escape(dto.PRFDE)}',N'{Escape(dto.SPRFTHK)}',N'{Escape(dto.SPRFDE)}',N'{Escape(dto.PRFTHK)}',N'{Escape(dto.BESTELLUNG)}',N'{Escape(dto.PRFHGT)}','PVC'
                                          ,2,2,N'{Escape(dto.CPLUSV)}',1,N'{Escape(dto.COST)}',N'{Escape(dto.ORDERID)}',1,'PG_R_03',  'STANDARD','1279885245','DATENANLAGE','CL_001','IMOSADMIN','Getting started',N'$预铣值','Plastic',0)";
        }

        /// <summary>
        /// 封装插入硬件数据
        /// </summary>
        public string GetInsertHardwareDataSqlAsync(IXWCCViewModel dto)
        {
            // The three editor/source columns are fixed to 'imosadmin' and PRODUCER to 'iFurn'.
            // PRICE and SWEIGHT come from dto as text literals.
            return $@"insert into CONNDESC(NAME,CONNTYPE,TEXT_SHORT,ARTICLE_ID,ORDER_ID,SUPPLIER,EDITOR,LCEDITOR,SOURCE,PRODUCER,SCFACTOR,PRICE,SWEIGHT) 
                                         values (N'{Escape(dto.NAME)}',N'{Escape(dto.CONNTYPE)}', N'{Escape(dto.TEXT_SHORT)}', N'{Escape(dto.ARTICLE_ID)}', N'{Escape(dto.ORDER_ID)}',N'{Escape(dto.SUPPLIER)}','imosadmin', 'imosadmin','imosadmin','iFurn',1,N'{Escape(dto.PRICE)}',N'{Escape(dto.SWEIGHT)}')";
        }

        /// <summary>
        /// 封装更新MAT表Get的sql
        /// </summary>
        public string GetUpdateMATDataSqlAsync(IXWCCViewModel dto)
        {
            // Two statements run as one batch, and CMSRAWMAT goes first. It finds its rows by
            // joining IMOSMATID to the current MAT.NAME for this BESTELLUNG. The MAT update that
            // follows may overwrite NAME with {4}, so running them the other way round would leave
            // the join unable to match. Both MATID and IMOSMATID are set to the new NAME.
            // Placeholders map in argument order: {0} is THK through {16}, which is SDWEIGHT.
            return string.Format(@"update a set a.CNT=N'{10}',a.H=N'{11}',a.L=N'{12}',a.B=N'{13}',a.PRIO=N'{14}',a.GRAIN= N'{8}',MATID= N'{4}',IMOSMATID= N'{4}',PRODUCER=N'{5}' from CMSRAWMAT a join MAT b on a.IMOSMATID=b.NAME where b.BESTELLUNG=N'{9}'

                update MAT set THK='{0}',THK_ORD='{1}',ORDERID=N'{2}', TEXT = N'{3}', NAME = N'{4}', PRODUCER = N'{5}', COMMENT = N'{6}', RENDER_PRZ = N'{7}', GRAIN = N'{8}',COST= N'{15}',SDWEIGHT= N'{16}' where BESTELLUNG=N'{9}'",
                Escape(dto.THK),
                Escape(dto.THK_ORD),
                Escape(dto.ORDERID),
                Escape(dto.TEXT),
                Escape(dto.NAME),
                Escape(dto.PRODUCER),
                Escape(dto.COMMENT),
                Escape(dto.RENDER_PRZ),
                Escape(dto.GRAIN),
                Escape(dto.BESTELLUNG),
                Escape(dto.CNT),
                Escape(dto.H),
                Escape(dto.L),
                Escape(dto.B),
                Escape(dto.PRIO),
                Escape(dto.COST),
                Escape(dto.SDWEIGHT));
        }

        /// <summary>
        /// 封装判断节点是否存在的sql
        /// </summary>
        public string GetDataSqlAsync(string table, string name, string parentid, string type)
        {
            // TYPE and PARENT_ID go in unquoted, which is why both pass through Number first. For
            // type "1", parent "5" and name "Doors" the clause reads TYPE=1 and Name=N'Doors' and
            // PARENT_ID=5.
            return string.Format(@"select DIR_ID from {0} where TYPE={1} and Name=N'{2}' and  PARENT_ID={3} ", QuoteName(table), Number(type), Escape(name), Number(parentid));
        }

        /// <summary>
        /// 判断是否存在该物料封装的Sql语句
        /// </summary>
        public string GetMaterialDataSqlAsync(string table, string para, string val)
        {
            // Both the table and the compared column are caller-chosen and bracket-quoted. The
            // query returns Name for every row whose column matches val, so an empty result means
            // the material is absent.
            return string.Format(@"select Name from {0} where {1}= N'{2}'", QuoteName(table), QuoteName(para), Escape(val));
        }

        /// <summary>
        /// 封装判断目录节点存在的Sql
        /// </summary>
        public string GetDirectoryDataSqlAsync(string table1, string param, string MaterialCode)
        {
            // Runs the same lookup shape as GetMaterialDataSqlAsync, returning NAME for rows whose
            // param column equals MaterialCode.
            return string.Format(@"select NAME from {0} where {1}=N'{2}'", QuoteName(table1), QuoteName(param), Escape(MaterialCode));
        }

        /// <summary>
        /// 封装修改目录节点的Sql
        /// </summary>
        public string GetUpdateDirectoryDataSqlAsync(string table2, string parentid, string ElementName, string name)
        {
            // Moves and renames every row currently named name in one statement. If several rows
            // share that name, all of them receive the same parent and new name.
            return $@" update {QuoteName(table2)} set PARENT_ID={Number(parentid)},NAME=N'{Escape(ElementName)}' where NAME=N'{Escape(name)}'";
        }

        /// <summary>
        /// 封装判断Stop&Sort节点存在的sql
        /// </summary>
        public string GetStopDataSqlAsync(string table, string name)
        {
            // Stop nodes are identified by the fixed TYPE 1000001 together with their name.
            return string.Format(@"select DIR_ID from {0} where NAME=N'{1}' and TYPE=1000001", QuoteName(table), Escape(name));
        }

        /// <summary>
        /// 修改Stop目录对应的名称
        /// </summary>
        public string GetUpdateStopDataSqlAsync(string table, string table1, string parentid, string Id, string nameStop, string codeParam, string code)
        {
            // The first statement moves and renames the directory row with DIR_ID Id. The second
            // renames every row in table1 whose codeParam column equals code, so both tables end
            // up carrying nameStop.
            return $@" update {QuoteName(table)} set PARENT_ID={Number(parentid)},NAME=N'{Escape(nameStop)}' where DIR_ID='{Escape(Id)}'
                                          update {QuoteName(table1)} set NAME=N'{Escape(nameStop)}' WHERE {QuoteName(codeParam)} =N'{Escape(code)}'";
        }

        /// <summary>
        /// 往displaypath表添加组节点
        /// </summary>
        public string GetSetDataSqlAsync(string table, string name, string parentid, string type)
        {
            // Placeholder {0} is used twice, so the INSERT and the following SELECT hit the same
            // dbo table. The SELECT uses the same name, type and parent as the inserted row, so
            // the batch returns the new DIR_ID. If matching nodes already existed, their ids are
            // returned as well.
            return string.Format(@"INSERT INTO [dbo].{0}([NAME] ,[TYPE] ,[PARENT_ID])   
                                         select N'{1}',{2},{3} 
                                         select  DIR_ID from {0} where TYPE={2} and  Name=N'{1}' and  PARENT_ID={3}   ",
                                              QuoteName(table), Escape(name), Number(type), Number(parentid));
        }

        #region 废弃资料

        /// <summary>
        /// 封装删除Stop&Sort的Sql
        /// </summary>
        public string GetRemoveDataSqlAsync(string table, string param, string value)
        {
            // Deletes every row whose param column equals value. If nothing matches, no rows are
            // removed and no error is raised.
            return string.Format("delete {0} where {1}=N'{2}'", QuoteName(table), QuoteName(param), Escape(value));
        }

        /// <summary>
        /// 废弃资料同步时，从PROFIL表中移除
        /// </summary>
        public string GetRemovePROFILDataSqlAsync(string value, string thk)
        {
            // Both BESTELLUNG and THK must match, so a profile with the same order code at another
            // thickness is kept.
            return string.Format(@"delete PROFIL where BESTELLUNG=N'{0}' and THK=N'{1}'", Escape(value), Escape(thk));
        }

        #endregion


        /// <summary>
        /// 更新插入硬件数据
        /// </summary>
        public string GetUpdateHardwareDataSqlAsync(IXWCCViewModel dto)
        {
            // Rows are found by ARTICLE_ID, and that same value is written back, so the key never
            // changes while NAME and the other fields do.
            return $@"update CONNDESC set CONNTYPE=N'{Escape(dto.CONNTYPE)}',TEXT_SHORT=N'{Escape(dto.TEXT_SHORT)}',ARTICLE_ID='{Escape(dto.ARTICLE_ID)}',ORDER_ID=N'{Escape(dto.ORDER_ID)}',SUPPLIER=N'{Escape(dto.SUPPLIER)}',Name=N'{Escape(dto.NAME)}',PRICE=N'{Escape(dto.PRICE)}',SWEIGHT=N'{Escape(dto.SWEIGHT)}' where ARTICLE_ID=N'{Escape(dto.ARTICLE_ID)}'";
        }

        /// <summary>
        /// 更新五金件的Grip组名
        /// </summary>
        public string GetUpdateCONNGROUPSDataSqlAsync(string elementName, string param)
        {
            // Renames every group row carrying the old name param, not just the first match.
            return $@"update CONNGROUPS set NAME = N'{Escape(elementName)}' where NAME = N'{Escape(param)}'";
        }

        /// <summary>
        /// 封装插入特殊单元数据
        /// </summary>
        public string GetInsertSURFDataSqlAsync(IXWCCViewModel dto)
        {
            // COST is fixed at 120, and both SOURCE and PRODUCER are set to 'IMOSADMIN'.
            // BESTELLUNG is written without the N prefix, unlike the other text values.
            return $@"insert SURF(NAME,TEXT,THK,THK_ORD,BESTELLUNG,COMMENT,RENDER_PRZ,ORDERID,GRAIN,
                                            CPLUSF,CPLUSV,COST,CFACTOR,CLASS_CUT,SURF_TYPE,A_COLOR,DATUM,
                                            NEW_IMPORT,CPLUSV_Y, CATALOG_ID,WORKPLAN_ID,CREATVPART,DATE_LASTCHANGE,SOURCE,PRODUCER,SYS,ENABLEWORKFLOW)
                                            select N'{Escape(dto.NAME)}',N'{Escape(dto.TEXT)}',N'{Escape(dto.THK)}',N'{Escape(dto.THK_ORD)}','{Escape(dto.BESTELLUNG)}', N'{Escape(dto.COMMENT)}',N'{Escape(dto.RENDER_PRZ)}', N'{Escape(dto.ORDERID)}',N'{Escape(dto.GRAIN)}',0,0,120,0,1, 0,0,0,
                                            0,0,0,0,0,GETDATE(),'IMOSADMIN','IMOSADMIN',0,0 ";
        }

        /// <summary>
        /// 更新特殊单元
        /// </summary>
        public string GetUpdateSURFDataSqlAsync(IXWCCViewModel dto)
        {
            // Rows are matched by BESTELLUNG. Every other listed column is overwritten, including
            // NAME.
            return string.Format(@"update SURF set THK=N'{0}',THK_ORD=N'{1}',ORDERID=N'{2}', TEXT = N'{3}', NAME = N'{4}', PRODUCER = N'{5}', COMMENT = N'{6}', RENDER_PRZ = N'{7}', GRAIN = '{8}' where BESTELLUNG=N'{9}'",
                                                     Escape(dto.THK), Escape(dto.THK_ORD), Escape(dto.ORDERID), Escape(dto.TEXT), Escape(dto.NAME), Escape(dto.PRODUCER), Escape(dto.COMMENT), Escape(dto.RENDER_PRZ), Escape(dto.GRAIN), Escape(dto.BESTELLUNG));
        }

        /// <summary>
        /// 封装插入组件数据
        /// </summary>
        public string GetInsertExtruparDataSqlAsync(IXWCCViewModel dto)
        {
            // Column and value lists line up one to one. Only NAME, SECTNAME, COST, sizes,
            // reference points, ORDERID, ARTIKELNR, RENDER, SLWEIGHT, SUPPLIER and FILTERSP come
            // from dto, and the rest are fixed literals such as CONTSIZE 700 and PRODUCER 'iFurn'.
            return $@" insert extrupar(
                                         NAME,SECTNAME,COST,SIZEX,SIZEY,REFX,REFY,CONTSIZE,CONFLAG,ORDERID,ARTIKELNR,
                                         DATUM,VON_,WORKINGS,RENDER,WALLSTRENG,DOWALLSTRE,USEDWG,
                                         CATALOG_ID,WORKPLAN_ID,DATE_LASTCHANGE,SOURCE,PRODUCER,SYS,SCFACTOR,SLWEIGHT,ISICT,CHILDNUM,PERSISTENT_ID,
                                         EIGENFERTIGUNG,VISUGRAD,MATOR,SURFOR,AUFMASS,SUPPLIER,FILTERSP)
                                        select N'{Escape(dto.NAME)}',N'{Escape(dto.SECTNAME)}',N'{Escape(dto.COST)}',N'{Escape(dto.SIZEX)}',N'{Escape(dto.SIZEY)}',N'{Escape(dto.REFX)}',N'{Escape(dto.REFY)}',N'700',N'0',N'{Escape(dto.ORDERID)}',N'{Escape(dto.ARTIKELNR)}',
                                        N'1175255137',N'IMOSADMIN','0',N'{Escape(dto.RENDER)}',N'0',N'0',N'0',
                                        N'0',N'0',GETDATE(),N'IMOSADMIN',N'iFurn','0',N'1',N'{Escape(dto.SLWEIGHT)}',N'0',N'0',N'0'
                                        ,N'0',N'0','0','0','0',N'{Escape(dto.SUPPLIER)}',N'{Escape(dto.FILTERSP)}'";
        }

        /// <summary>
        /// 更新组件
        /// </summary>
        public string GetUpdateExtruparDataSqlAsync(IXWCCViewModel dto)
        {
            // Placeholders are not in column order: {0} is FILTERSP, {11} is NAME, used only as
            // the WHERE key and never updated, and {12} is SLWEIGHT.
            return string.Format(@"update extrupar set SECTNAME=N'{1}',COST=N'{2}', SIZEX = N'{3}', SIZEY = N'{4}', REFX = N'{5}', REFY = N'{6}', ORDERID = N'{7}', ARTIKELNR = N'{8}' , RENDER = N'{9}', SUPPLIER = N'{10}',FILTERSP=N'{0}',SLWEIGHT=N'{12}' where NAME=N'{11}'",
                                                                    Escape(dto.FILTERSP), Escape(dto.SECTNAME), Escape(dto.COST), Escape(dto.SIZEX), Escape(dto.SIZEY), Escape(dto.REFX), Escape(dto.REFY), Escape(dto.ORDERID), Escape(dto.ARTIKELNR), Escape(dto.RENDER), Escape(dto.SUPPLIER), Escape(dto.NAME), Escape(dto.SLWEIGHT));
        }
    }
}
