using System.Collections.Generic;

namespace ELTATO.Version
{
    /// <summary>
    /// The installed design program (imos iX) that orders are imported from: its version, its
    /// database and its folders, as its ini files give them.
    /// </summary>
    public interface IJudgeVersion
    {
        /// <summary>Major version of the design program (12, 13, ...).</summary>
        int GetVersion { get; }

        /// <summary>Full path of the program's ini file.</summary>
        string GetIMOSINIFile { get; }

        /// <summary>SQL Server connection string of the program's database.</summary>
        string GetDatabaseConnection { get; }

        /// <summary>Server, database, user and password of the program's database, in that order.</summary>
        List<string> GetDataBaseInfoList { get; }

        /// <summary>The program's user, written as SOURCE of the rows it imports.</summary>
        string GetDbUser { get; }

        /// <summary>Folder of the program's orders.</summary>
        string GetImorderPath { get; }

        /// <summary>Folder of the program's system XML files.</summary>
        string GetSysXmlPath { get; }

        /// <summary>Folder that the program's XML import reads.</summary>
        string GetSIMXMLIN { get; }

        /// <summary>Grain angle dimension setting of the program.</summary>
        string GetGrainangledim { get; }

        /// <summary>Writes the database the program works on into its ini file.</summary>
        void SetDataBaseInfoIntoINI(string server, string database, string user, string password);

        /// <summary>The program's batch import: executable, arguments and working folder.</summary>
        List<string> BatchFileExecute();
    }
}
