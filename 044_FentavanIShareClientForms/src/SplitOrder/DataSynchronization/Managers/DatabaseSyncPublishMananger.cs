/*
 * Builds T-SQL script text for SQL Server and returns it as strings. Nothing here opens a
 * connection or runs the SQL, so the caller executes each result and reads any result sets. The
 * scripts fall into four groups. The first switches a database between single-user and multi-user
 * access after ending other sessions. The second probes a table and reads its columns, and the
 * third writes and reads a one-column PublishVersion table. The fourth selects or deletes rows of
 * a fixed set of tables, matching their order key against NAME values of Proadmin rows whose
 * DATECREATE falls in a range or before a cutoff. Values placed inside quoted literals go through
 * Literal, and bracketed names go through Identifier. The class keeps no state, so calls do not
 * depend on each other. Inside each delete script, though, dependent tables are cleared before the
 * Proadmin rows their subqueries read.
 */
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.Managers
{
    /// <summary>
    /// ITransientDependency marks the class for ABP's convention-based registration as a transient
    /// service, so each resolution gets a new instance; with no fields, any instance behaves the
    /// same.
    /// </summary>
    public class DatabaseSyncPublishMananger : ITransientDependency
    {
        public string DatabaseSingleUser(string table)
        {
            // The same input is escaped two ways because it appears in two kinds of places. The
            // quoted comparisons DB_Id('...') and DB_NAME(dbid)='...' need doubled single quotes,
            // while [..] names need doubled closing brackets. For an input a'b]c, name is a''b]c
            // and id is a'b]]c.
            var name = Literal(table);
            var id = Identifier(table);
            // The interpolated string already holds the final text. string.Format is then called
            // with no arguments, so that text is parsed again as a format string: a doubled brace
            // collapses to one, and a lone brace or a {0}-style item throws FormatException. A
            // database name containing braces therefore does not come through unchanged. The same
            // holds for the other methods here that wrap their text in string.Format.
            return string.Format(@$" 
declare @killvar nvarchar(200)
WHILE (SELECT COUNT(1) FROM SYS.sysprocesses WHERE DB_Id('{name}')=dbid and spid>50 and  spid <> @@spid)  > 0 
BEGIN
	SELECT   @killvar= 'KILL '+CONVERT(NVARCHAR(4),SPID) FROM SYS.sysprocesses
	WHERE DB_NAME(dbid)='{name}' --这个是数据库名
	and spid <> @@spid
	EXEC (@killvar)
END
ALTER DATABASE [{id}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
USE [{id}]");
        }

        public string DatabaseMultiUser(string table)
        {
            var name = Literal(table);
            var id = Identifier(table);
            return string.Format(@$" declare @killvar nvarchar(200)
WHILE (SELECT COUNT(1) FROM SYS.sysprocesses WHERE DB_Id('{name}')=dbid and spid>50 and  spid <> @@spid)  > 0 
BEGIN
	SELECT   @killvar= 'KILL '+CONVERT(NVARCHAR(4),SPID) FROM SYS.sysprocesses
	WHERE DB_NAME(dbid)='{name}' --这个是数据库名
	and spid <> @@spid
	EXEC (@killvar)
END
USE [{id}]
ALTER DATABASE [{id}] SET multi_user
");
        }

        /// <summary>
        /// Deletes rows from a fixed list of order-related tables whose order key matches NAME of
        /// any Proadmin row with DATECREATE between start and end, both ends inclusive. It then
        /// deletes the Proadmin rows of the four listed type codes in that range. Each statement is
        /// wrapped in IF OBJECT_ID(...) IS NOT NULL, so a database lacking some of these tables
        /// still runs the rest. The related-table deletes select Proadmin rows by date alone,
        /// whatever their type, while the final deletes are limited by type.
        /// </summary>
        public string DeleteWccData(string start, string end)
        {
            // Both bounds appear only inside single-quoted literals, so Literal is the escaping
            // they need; a bound of a'b ends up as 'a''b' in the SQL.
            start = Literal(start);
            end = Literal(end);
            // Both sides of each comparison are forced to SQL_Latin1_General_CP1_CI_AS. This makes
            // the match case-insensitive and avoids collation-conflict errors when the key column
            // and Proadmin.NAME carry different collations. Order matters. IDBCAMATTRVALUE and
            // IDBCAMOPERATION are found through IDBCAMPROGRAM.ATTRSETID, and CAMNCNOINFO through
            // CAMPARTINFO.PARTINFOID, so they are deleted before those tables. Every related
            // delete finds its rows through Proadmin, so the Proadmin deletes come last; run
            // earlier, they would leave rows tied to the removed Proadmin rows behind. The imos
            // delete also skips rows with an empty or null ORDERID.
            return string.Format(@$"IF OBJECT_ID(N'CMSINCIDENTTEXT') IS NOT NULL BEGIN delete CMSINCIDENTTEXT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSINCIDENTPRICE') IS NOT NULL BEGIN delete CMSINCIDENTPRICE where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSINCIDENTCALCDEF') IS NOT NULL BEGIN delete CMSINCIDENTCALCDEF where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSINCIDENTCON') IS NOT NULL BEGIN delete CMSINCIDENTCON where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSINCIDENTADRESS') IS NOT NULL BEGIN delete CMSINCIDENTADRESS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    
                    IF OBJECT_ID(N'CMSINCIDENTDATE') IS NOT NULL BEGIN delete CMSINCIDENTDATE where ORDERID  in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
 
                    IF OBJECT_ID(N'CMSINCIDENT') IS NOT NULL BEGIN delete CMSINCIDENT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSPRODUCTIONPART') IS NOT NULL BEGIN delete CMSPRODUCTIONPART where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'cmscalc') IS NOT NULL BEGIN delete cmscalc where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}')   END
                    IF OBJECT_ID(N'IDBGEOM') IS NOT NULL BEGIN delete IDBGEOM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}')   END
                    IF OBJECT_ID(N'IDBCAMPP')  IS NOT NULL BEGIN delete IDBCAMPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}')   END
                    IF OBJECT_ID(N'IDBPRF') IS NOT NULL BEGIN delete IDBPRF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBATT')  IS NOT NULL BEGIN delete IDBATT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBVERSO') IS NOT NULL BEGIN delete IDBVERSO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBINFO') IS NOT NULL BEGIN delete IDBINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBSPP') IS NOT NULL BEGIN delete IDBSPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBPATTERN') IS NOT NULL BEGIN delete IDBPATTERN where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBREFS') IS NOT NULL BEGIN delete IDBREFS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBDRAWREFERENCE') IS NOT NULL BEGIN delete IDBDRAWREFERENCE where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBCALC') IS NOT NULL BEGIN delete IDBCALC where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBGPL') IS NOT NULL BEGIN delete IDBGPL where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBGRPS') IS NOT NULL BEGIN delete IDBGRPS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBPURCH') IS NOT NULL BEGIN delete IDBPURCH where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBVAR') IS NOT NULL BEGIN delete IDBVAR where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBWG') IS NOT NULL BEGIN delete IDBWG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBCAMATTRVALUE') IS NOT NULL BEGIN delete IDBCAMATTRVALUE where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBCAMOPERATION') IS NOT NULL BEGIN delete IDBCAMOPERATION where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE>='{start}' and DATECREATE<='{end}')  END	 
                    IF OBJECT_ID(N'IDBCAMPROGRAM') IS NOT NULL BEGIN delete IDBCAMPROGRAM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END		 			
                    IF OBJECT_ID(N'DRAWREF') IS NOT NULL BEGIN delete DRAWREF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'ORDERLOG') IS NOT NULL BEGIN delete ORDERLOG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'ORDERLOGGING') IS NOT NULL BEGIN delete ORDERLOGGING where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END	
                    IF OBJECT_ID(N'DATACHANGELOG') IS NOT NULL BEGIN delete DATACHANGELOG where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN delete CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID  from Proadmin  join CAMPARTINFO  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE>='{start}' and DATECREATE<='{end}') END			
                    IF OBJECT_ID(N'CAMPARTINFO') IS NOT NULL BEGIN delete CAMPARTINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'IDBEXT') IS NOT NULL BEGIN delete IDBEXT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'CMSINCIDENTATTACHMENTS') IS NOT NULL BEGIN delete CMSINCIDENTATTACHMENTS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'favorites') IS NOT NULL BEGIN delete favorites where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
                    IF OBJECT_ID(N'imos') IS NOT NULL BEGIN delete imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END
     
                    delete from proadmin where type = 173 and DATECREATE>='{start}' and DATECREATE<='{end}';
                    delete from proadmin where type = 351 and DATECREATE>='{start}' and DATECREATE<='{end}';
                    delete from proadmin where type = 673 and DATECREATE>='{start}' and DATECREATE<='{end}' ;
                    delete from proadmin where type = 1000001 and DATECREATE>='{start}' and DATECREATE<='{end}' ; ");
        }

        /// <summary>
        /// 判断数据库中是否存在指定表
        /// </summary>
        public string IsWccTable(string table)
        {
            // Produces a one-row, one-column result: 1 when OBJECT_ID resolves the name in the
            // current database, 0 otherwise. OBJECT_ID without a type argument matches any
            // schema-scoped object, so a view with that name also yields 1. The name goes through
            // Literal because it sits inside an N'' string, not brackets.
            return string.Format($" IF OBJECT_ID(N'{Literal(table)}') IS NOT NULL BEGIN  select 1 END else  BEGIN  select 0 END");
        }

        /// <summary>
        /// 获取表的结构
        /// </summary>
        public string GETWccTable(string table)
        {
            // TOP 0 returns no rows but the full list of columns and their types, so the caller
            // can read the table's shape without its data. The name goes through Identifier, so
            // Order]Lines becomes [Order]]Lines]. No schema is given, so the name resolves through
            // the connection's default schema.
            return string.Format($" select top 0 * from [{Identifier(table)}] ");
        }

        /// <summary>
        /// 更新版本
        /// </summary>
        public string UpdatePublishVersion(string PublishVersionName)
        {
            // If PublishVersion exists, the update has no WHERE, so every row in it gets the new
            // name. If the table exists but holds no rows, nothing is written. If it does not
            // exist, it is created with one varchar(50) column and one row is inserted. A name
            // longer than 50 characters fails with a truncation error under SQL Server's default
            // ANSI_WARNINGS. The value is used twice inside quoted literals, hence Literal.
            PublishVersionName = Literal(PublishVersionName);
            return string.Format($@" IF OBJECT_ID(N'PublishVersion') IS NOT NULL 
                                        BEGIN  
                                        update PublishVersion set PublishVersionName='{PublishVersionName}'
                                        END 
                                        else  
                                        BEGIN  
                                        CREATE TABLE PublishVersion (
                                            PublishVersionName varchar(50),  
                                        ); 
                                        insert PublishVersion(PublishVersionName) values ('{PublishVersionName}') 
                                          END ");
        }
        /// <summary>
        /// 获取已发布的版本
        /// </summary>
        public string GetPublishVersion()
        {
            // The result set's single column is named PublishVersionName in both cases. When the
            // table exists it returns the table's rows, zero or more. When the table is missing it
            // returns one row holding NULL, so a reader can look the column up by name without
            // first checking for the table.
            return string.Format($@"IF OBJECT_ID(N'PublishVersion') IS NOT NULL BEGIN  select PublishVersionName from PublishVersion END  else  BEGIN  select null PublishVersionName END ");
        }

        /// <summary>
        /// 清除引擎资料库中的数据
        /// </summary>
        public string DeleteWccData(string table)
        {
            // Clears one table by name. Four names get a partial delete with a fixed condition,
            // and any other name falls through to TRUNCATE.
            var model = string.Empty;
            // Comparing after ToUpper lets proadmin, ProAdmin and PROADMIN pick the same branch. A
            // null table throws NullReferenceException here.
            if (table.ToUpper() == "PROADMIN")
            {
                // This is the reverse of the range-based deletes: those remove only the four type
                // codes, while this removes other types and keeps those four. Rows whose type is
                // NULL survive, because != against NULL is not true.
                model = string.Format($"  delete  from PROADMIN where type != 173 and type != 351 and type != 673  and type != 1000001  ");
            }
            else if (table.ToUpper() == "IMOS")
            {
                // Only rows whose ORDERID equals '' are removed. NULL is not matched by = '', and
                // rows with a real ORDERID are left for the range-based deletes, which in turn
                // skip empty and null ones.
                model = string.Format($"  delete  from IMOS where   ORDERID=''");
            }
            else if (table.ToUpper() == "FAVORITES")
            {
                // Same pattern on the inorder column: only rows where it equals '' are removed,
                // and NULL values are not matched.
                model = string.Format($"  delete  from FAVORITES where   inorder=''");
            }
            else if (table.ToUpper() == "IMORDFOLDER")
            {
                // Only IMORDFOLDER rows of this one type code are removed; all other rows stay.
                model = string.Format($"  delete  from IMORDFOLDER where type =1000032");
            }
            else
            {
                // TRUNCATE empties the table in one operation, and SQL Server refuses it when a
                // foreign key references the table. A table that does not exist makes the
                // statement raise an error. The dbo schema is fixed, and the name goes through
                // Identifier, so IDB]X becomes dbo.[IDB]]X].
                model = string.Format($"  truncate table  dbo.[{Identifier(table)}]");
            }
            return model;
        }

        /// <summary>
        /// 查询表
        /// </summary>
        public string QueryWccTableData()
        {
            // Returns one unnamed column listing proadmin and the related tables the range-based
            // scripts touch. Each name, spelled as here, has a branch in QueryWccData and
            // QueryWccDataRegularCleaning, so the rows can be passed back as the table argument.
            // UNION removes duplicates and, without ORDER BY, guarantees no order, so rows need
            // not come back in the order written.
            return string.Format($@"select 'proadmin' 
                                        union
                                        select 'CMSINCIDENTTEXT' 
                                        union
                                        select 'CMSINCIDENTPRICE' 
                                        union
                                        select 'CMSINCIDENTCALCDEF' 
                                        union
                                        select 'CMSINCIDENTCON' 
                                        union
                                        select 'CMSINCIDENTADRESS' 
                                        union
                                        select 'CMSINCIDENTDATE' 
                                        union
                                        select 'CMSINCIDENT' 
                                        union
                                        select 'CMSPRODUCTIONPART' 
                                        union
                                        select 'cmscalc' 
                                        union
                                        select 'IDBGEOM' 
                                        union
                                        select 'IDBCAMPP' 
                                        union
                                        select 'IDBPRF' 
                                        union
                                        select 'IDBATT' 
                                        union
                                        select 'IDBVERSO' 
                                        union
                                        select 'IDBINFO' 
                                        union
                                        select 'IDBSPP' 
                                        union
                                        select 'IDBPATTERN' 
                                        union
                                        select 'IDBREFS' 
                                        union
                                        select 'IDBDRAWREFERENCE' 
                                        union
                                        select 'IDBCALC' 
                                        union
                                        select 'IDBGPL' 
                                        union
                                        select 'IDBGRPS' 
                                        union
                                        select 'IDBPURCH' 
                                        union
                                        select 'IDBVAR' 
                                        union
                                        select 'IDBWG' 
                                        union
                                        select 'IDBCAMATTRVALUE' 
                                        union
                                        select 'IDBCAMOPERATION' 
                                        union
                                        select 'IDBCAMPROGRAM' 
                                        union
                                        select 'DRAWREF' 
                                        union
                                        select 'ORDERLOG' 
                                        union
                                        select 'ORDERLOGGING' 
                                        union
                                        select 'DATACHANGELOG' 
                                        union
                                        select 'CAMNCNOINFO' 
                                        union
                                        select 'CAMPARTINFO' 
                                        union
                                        select 'IDBEXT' 
                                        union
                                        select 'CMSINCIDENTATTACHMENTS' 
                                        union
                                        select 'favorites' 
                                        union
                                        select 'imos'  ");

        }

        /// <summary>
        /// 查询数据
        /// </summary>
        public string QueryWccData(string table, string start, string end)
        {
            // Only the bounds are escaped; table is matched against fixed names and then placed
            // into the SQL in the caller's spelling.
            start = Literal(start);
            end = Literal(end);
            var model = string.Empty;
            // The branches group tables by how they link to Proadmin, as in the range delete
            // script: by ORDERNAME, orderid, ATTRSETID through IDBCAMPROGRAM, NAME, or PARTINFOID
            // through CAMPARTINFO. A name outside these lists, including an empty one, selects no
            // branch and the method returns an empty string.
            if (table.ToUpper() == "PROADMIN")
            {
                // Only this branch limits Proadmin to the four type codes, giving the same rows
                // the range delete removes; the related-table branches match Proadmin by
                // DATECREATE alone. Both bounds are inclusive, as in DeleteWccData(start, end).
                model = string.Format($"select * from proadmin where type in (173,351,673,1000001) and DATECREATE>='{start}' and DATECREATE<='{end}'; ");
            }
            else if (table.ToUpper() == "CMSINCIDENTTEXT" || table.ToUpper() == "CMSINCIDENTPRICE" || table.ToUpper() == "CMSINCIDENTCALCDEF" ||
                    table.ToUpper() == "CMSINCIDENTCON" || table.ToUpper() == "CMSINCIDENTADRESS" || table.ToUpper() == "CMSINCIDENT" ||
                    table.ToUpper() == "CMSPRODUCTIONPART" || table.ToUpper() == "CMSINCIDENTATTACHMENTS")
            {
                // Rows are picked by ORDERNAME against Proadmin.NAME under one collation. When the
                // table is missing, the IF is false and the script returns no result set at all.
                model = string.Format($"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END ");

            }
            else if (table.ToUpper() == "CMSCALC" || table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCAMPP" ||
                table.ToUpper() == "IDBPRF" || table.ToUpper() == "IDBEXT" || table.ToUpper() == "IDBATT" || table.ToUpper() == "IDBVERSO" || table.ToUpper() == "IDBINFO" || table.ToUpper() == "IDBSPP" ||
                    table.ToUpper() == "IDBPATTERN" || table.ToUpper() == "IDBREFS" || table.ToUpper() == "IDBDRAWREFERENCE" ||
                    table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCALC" || table.ToUpper() == "IDBGPL" ||
                    table.ToUpper() == "IDBGRPS" || table.ToUpper() == "IDBPURCH" || table.ToUpper() == "IDBVAR" || table.ToUpper() == "IDBWG" ||
                    table.ToUpper() == "IDBCAMPROGRAM" || table.ToUpper() == "DRAWREF" || table.ToUpper() == "ORDERLOG" || table.ToUpper() == "ORDERLOGGING"
                    || table.ToUpper() == "CAMPARTINFO" || table.ToUpper() == "CMSINCIDENTDATE")
            {
                // Keyed on orderid. CMSINCIDENTDATE sits in this group rather than with the
                // ORDERNAME tables because its link column is ORDERID, as in the delete script.
                model = string.Format($"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where orderid in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END ");
            }
            else if (table.ToUpper() == "IMOS")
            {
                // imos is written literally into the SQL rather than taken from table. Rows with
                // an empty or null orderid are excluded, the same filter the delete script uses.
                // This branch does not pass through string.Format.
                model = @$"IF OBJECT_ID(N'imos') IS NOT NULL BEGIN select * from imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE>='{start}' and DATECREATE<='{end}') END";
            }
            else if (table.ToUpper() == "IDBCAMATTRVALUE" || table.ToUpper() == "IDBCAMOPERATION")
            {
                // These two tables have no order key of their own. Their rows are reached through
                // IDBCAMPROGRAM rows whose ORDERID matches an in-range Proadmin NAME, taking those
                // rows' ATTRSETID values.
                model = string.Format(@$" IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID from Proadmin join IDBCAMPROGRAM on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE>= '{start}' and DATECREATE<= '{end}')  END ");

            }
            else if (table.ToUpper() == "DATACHANGELOG" || table == "favorites")
            {
                // DATACHANGELOG is matched in any casing, but favorites only in this exact
                // lowercase spelling, which is the spelling QueryWccTableData returns. Rows link
                // through their NAME column.
                model = string.Format(@$"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where[NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE >= '{start}' and DATECREATE<= '{end}') END");
            }
            else if (table.ToUpper() == "CAMNCNOINFO")
            {
                // CAMNCNOINFO rows are reached through CAMPARTINFO, taking the PARTINFOID of rows
                // whose ORDERID matches an in-range Proadmin NAME.
                model = string.Format($"IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN select* from CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID from Proadmin join CAMPARTINFO on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE>= '{start}' and DATECREATE<= '{end}') END");
            }
            return model;

        }


        /// <summary>
        /// 查询数据 (适用定期清除数据)
        /// </summary>
        public string QueryWccDataRegularCleaning(string table, string start)
        {
            // Same branches as QueryWccData, but with a single cutoff instead of a range. Only
            // Proadmin rows with DATECREATE strictly below start count, so a row created exactly
            // at the cutoff is not included. The conditions follow those of
            // DeleteWccDataRegularCleaning, with start as the same cutoff.
            start = Literal(start);
            var model = string.Empty;
            if (table.ToUpper() == "PROADMIN")
            {
                // As in the cleaning delete, the cutoff applies only to Proadmin rows of the four
                // type codes.
                model = string.Format($"select * from proadmin where type in (173,351,673,1000001) and DATECREATE<'{start}' ; ");
            }
            else if (table.ToUpper() == "CMSINCIDENTTEXT" || table.ToUpper() == "CMSINCIDENTPRICE" || table.ToUpper() == "CMSINCIDENTCALCDEF" ||
                    table.ToUpper() == "CMSINCIDENTCON" || table.ToUpper() == "CMSINCIDENTADRESS" || table.ToUpper() == "CMSINCIDENT" ||
                    table.ToUpper() == "CMSPRODUCTIONPART" || table.ToUpper() == "CMSINCIDENTATTACHMENTS")
            {
                model = string.Format($"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END ");

            }
            else if (table.ToUpper() == "CMSCALC" || table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCAMPP" ||
                table.ToUpper() == "IDBPRF" || table.ToUpper() == "IDBEXT" || table.ToUpper() == "IDBATT" || table.ToUpper() == "IDBVERSO" || table.ToUpper() == "IDBINFO" || table.ToUpper() == "IDBSPP" ||
                    table.ToUpper() == "IDBPATTERN" || table.ToUpper() == "IDBREFS" || table.ToUpper() == "IDBDRAWREFERENCE" ||
                    table.ToUpper() == "IDBGEOM" || table.ToUpper() == "IDBCALC" || table.ToUpper() == "IDBGPL" ||
                    table.ToUpper() == "IDBGRPS" || table.ToUpper() == "IDBPURCH" || table.ToUpper() == "IDBVAR" || table.ToUpper() == "IDBWG" ||
                    table.ToUpper() == "IDBCAMPROGRAM" || table.ToUpper() == "DRAWREF" || table.ToUpper() == "ORDERLOG" || table.ToUpper() == "ORDERLOGGING"
                    || table.ToUpper() == "CAMPARTINFO" || table.ToUpper() == "CMSINCIDENTDATE")
            {
                model = string.Format($"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where orderid in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END ");
            }
            else if (table.ToUpper() == "IMOS")
            {
                model = @$"IF OBJECT_ID(N'imos') IS NOT NULL BEGIN select * from imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END";
            }
            else if (table.ToUpper() == "IDBCAMATTRVALUE" || table.ToUpper() == "IDBCAMOPERATION")
            {
                model = string.Format(@$" IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID from Proadmin join IDBCAMPROGRAM on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{start}')  END ");

            }
            else if (table.ToUpper() == "DATACHANGELOG" || table == "favorites")
            {
                model = string.Format(@$"IF OBJECT_ID(N'{table}') IS NOT NULL BEGIN select * from {table} where[NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END");
            }
            else if (table.ToUpper() == "CAMNCNOINFO")
            {
                model = string.Format($"IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN select* from CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID from Proadmin join CAMPARTINFO on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS = CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{start}') END");
            }
            // An unmatched or empty table name leaves model empty, and that empty string is
            // returned.
            return model;

        }


        /// <summary>
        /// 定期清除数据
        /// </summary>
        public string DeleteWccDataRegularCleaning(string start)
        {
            start = Literal(start);
            // Deletes the same tables as the range script, but for Proadmin rows created strictly
            // before start, with no lower bound, so later runs with a later cutoff remove the next
            // band of older data. The same order rule holds: tables reached through IDBCAMPROGRAM
            // and CAMPARTINFO go before those tables, and Proadmin goes last, because every
            // subquery reads Proadmin to find its rows.
            return string.Format(@$"IF OBJECT_ID(N'CMSINCIDENTTEXT') IS NOT NULL BEGIN delete CMSINCIDENTTEXT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}' ) END
                    IF OBJECT_ID(N'CMSINCIDENTPRICE') IS NOT NULL BEGIN delete CMSINCIDENTPRICE where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CMSINCIDENTCALCDEF') IS NOT NULL BEGIN delete CMSINCIDENTCALCDEF where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CMSINCIDENTCON') IS NOT NULL BEGIN delete CMSINCIDENTCON where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CMSINCIDENTADRESS') IS NOT NULL BEGIN delete CMSINCIDENTADRESS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    
                    IF OBJECT_ID(N'CMSINCIDENTDATE') IS NOT NULL BEGIN delete CMSINCIDENTDATE where ORDERID  in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
 
                    IF OBJECT_ID(N'CMSINCIDENT') IS NOT NULL BEGIN delete CMSINCIDENT where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CMSPRODUCTIONPART') IS NOT NULL BEGIN delete CMSPRODUCTIONPART where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'cmscalc') IS NOT NULL BEGIN delete cmscalc where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}')   END
                    IF OBJECT_ID(N'IDBGEOM') IS NOT NULL BEGIN delete IDBGEOM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}')   END
                    IF OBJECT_ID(N'IDBCAMPP')  IS NOT NULL BEGIN delete IDBCAMPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}')   END
                    IF OBJECT_ID(N'IDBPRF') IS NOT NULL BEGIN delete IDBPRF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBATT')  IS NOT NULL BEGIN delete IDBATT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBVERSO') IS NOT NULL BEGIN delete IDBVERSO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBINFO') IS NOT NULL BEGIN delete IDBINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBSPP') IS NOT NULL BEGIN delete IDBSPP where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBPATTERN') IS NOT NULL BEGIN delete IDBPATTERN where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBREFS') IS NOT NULL BEGIN delete IDBREFS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBDRAWREFERENCE') IS NOT NULL BEGIN delete IDBDRAWREFERENCE where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBCALC') IS NOT NULL BEGIN delete IDBCALC where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBGPL') IS NOT NULL BEGIN delete IDBGPL where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBGRPS') IS NOT NULL BEGIN delete IDBGRPS where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBPURCH') IS NOT NULL BEGIN delete IDBPURCH where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBVAR') IS NOT NULL BEGIN delete IDBVAR where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBWG') IS NOT NULL BEGIN delete IDBWG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBCAMATTRVALUE') IS NOT NULL BEGIN delete IDBCAMATTRVALUE where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBCAMOPERATION') IS NOT NULL BEGIN delete IDBCAMOPERATION where ATTRSETID in (select IDBCAMPROGRAM.ATTRSETID  from Proadmin  join IDBCAMPROGRAM  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=IDBCAMPROGRAM.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{start}')  END	 
                    IF OBJECT_ID(N'IDBCAMPROGRAM') IS NOT NULL BEGIN delete IDBCAMPROGRAM where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END		 			
                    IF OBJECT_ID(N'DRAWREF') IS NOT NULL BEGIN delete DRAWREF where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'ORDERLOG') IS NOT NULL BEGIN delete ORDERLOG where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'ORDERLOGGING') IS NOT NULL BEGIN delete ORDERLOGGING where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END	
                    IF OBJECT_ID(N'DATACHANGELOG') IS NOT NULL BEGIN delete DATACHANGELOG where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CAMNCNOINFO') IS NOT NULL BEGIN delete CAMNCNOINFO where PARTINFOID in (select CAMPARTINFO.PARTINFOID  from Proadmin  join CAMPARTINFO  on Proadmin.NAME collate SQL_Latin1_General_CP1_CI_AS=CAMPARTINFO.ORDERID collate SQL_Latin1_General_CP1_CI_AS  where DATECREATE<'{start}') END			
                    IF OBJECT_ID(N'CAMPARTINFO') IS NOT NULL BEGIN delete CAMPARTINFO where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'IDBEXT') IS NOT NULL BEGIN delete IDBEXT where orderid collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'CMSINCIDENTATTACHMENTS') IS NOT NULL BEGIN delete CMSINCIDENTATTACHMENTS where ORDERNAME collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'favorites') IS NOT NULL BEGIN delete favorites where [NAME] collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
                    IF OBJECT_ID(N'imos') IS NOT NULL BEGIN delete imos where orderid !='' and orderid is not null and ORDERID collate SQL_Latin1_General_CP1_CI_AS in (select NAME collate SQL_Latin1_General_CP1_CI_AS from Proadmin where DATECREATE<'{start}') END
     
                    delete from proadmin where type = 173 and DATECREATE<'{start}';
                    delete from proadmin where type = 351 and DATECREATE<'{start}';
                    delete from proadmin where type = 673 and DATECREATE<'{start}' ;
                    delete from proadmin where type = 1000001 and DATECREATE<'{start}' ; ");
        }

        /// <summary>
        /// 获取数据版本
        /// </summary>
        public string GetDBVERSIONSqlAsync()
        {
            // Selects VERSION from every row of DBVERSION. The query reads that table directly, so
            // run against a database without it, it raises an error, unlike the guarded
            // PublishVersion queries.
            return string.Format($" select VERSION from DBVERSION ");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one T-SQL string literal: a'b
        /// becomes a''b, which SQL Server reads back as a'b. The ?. operator makes a null input
        /// return null instead of throwing. Only quotes are changed.
        /// </summary>
        private static string Literal(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Doubles each closing bracket so the value stays within one [..] delimited name: a]b
        /// becomes a]]b, read back as a]b. An opening bracket needs no escape inside brackets. A
        /// null input returns null.
        /// </summary>
        private static string Identifier(string value)
        {
            return value?.Replace("]", "]]");
        }

    }
}
