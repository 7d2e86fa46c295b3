/*
 * Reads and writes settings in two plain-text ini files on every access. Each getter calls Read,
 * which scans the whole file for the first matching key inside the named section.
 * SetDataBaseInfoIntoINI calls Write four times, and each call reads, edits and rewrites the file.
 * Section and key names match ignoring case, and values are trimmed. Nothing is cached, so
 * GetDatabaseConnection reads the file four times through GetDataBaseInfoList. A missing file
 * makes File.ReadAllLines throw in both Read and Write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ELTATO.Version.Internal.JudgeVersions
{
    /// <summary>
    /// The design program as its ini files describe it. The program's ini holds [DATABASE] (SERVER,
    /// DATABASE, USER, PASSWORD), [GENERAL] (VERSION, USER, GRAINANGLEDIM) and [PATH] (IMORDER,
    /// SYSXML, SIMXMLIN); the CMS ini holds [BATCH] (EXE, ARGUMENTS, WORKDIR), the import command.
    /// Values are read anew on each call, so a change written to the file is seen at once.
    /// </summary>
    public class IniJudgeVersion : IJudgeVersion
    {
        /// <summary>
        /// Path of the second ini, read only by BatchFileExecute.
        /// </summary>
        private readonly string _cmsIniFile;

        /// <summary>
        /// Stores both paths as given; whether the files exist is not checked here.
        /// </summary>
        public IniJudgeVersion(string imosIniFile, string cmsIniFile)
        {
            GetIMOSINIFile = imosIniFile;
            _cmsIniFile = cmsIniFile;
        }

        public string GetIMOSINIFile { get; }

        /// <summary>
        /// A VERSION that is missing, empty or not a whole number, such as "12.1", gives 0 because
        /// TryParse fails.
        /// </summary>
        public int GetVersion => int.TryParse(Read(GetIMOSINIFile, "GENERAL", "VERSION"), out var version) ? version : 0;

        /// <summary>
        /// Always four entries, in SERVER, DATABASE, USER, PASSWORD order, and a missing key leaves
        /// an empty string in its slot, so GetDatabaseConnection can index 0 to 3 without a range
        /// check.
        /// </summary>
        public List<string> GetDataBaseInfoList => new[] { "SERVER", "DATABASE", "USER", "PASSWORD" }
            .Select(key => Read(GetIMOSINIFile, "DATABASE", key)).ToList();

        public string GetDatabaseConnection
        {
            get
            {
                var info = GetDataBaseInfoList;
                // Example: SERVER=srv, DATABASE=db, USER=u and PASSWORD=p give "Data
                // Source=srv;Initial Catalog=db;User ID=u;Password=p".
                return $"Data Source={info[0]};Initial Catalog={info[1]};User ID={info[2]};Password={info[3]}";
            }
        }

        /// <summary>
        /// This is the USER under [GENERAL], a separate key from the USER under [DATABASE] that
        /// goes into the connection string.
        /// </summary>
        public string GetDbUser => Read(GetIMOSINIFile, "GENERAL", "USER");

        public string GetGrainangledim => Read(GetIMOSINIFile, "GENERAL", "GRAINANGLEDIM");

        public string GetImorderPath => Read(GetIMOSINIFile, "PATH", "IMORDER");

        public string GetSysXmlPath => Read(GetIMOSINIFile, "PATH", "SYSXML");

        public string GetSIMXMLIN => Read(GetIMOSINIFile, "PATH", "SIMXMLIN");

        public void SetDataBaseInfoIntoINI(string server, string database, string user, string password)
        {
            // Four separate rewrites of the file: if a later one throws, the earlier keys are
            // already saved.
            Write(GetIMOSINIFile, "DATABASE", "SERVER", server);
            Write(GetIMOSINIFile, "DATABASE", "DATABASE", database);
            Write(GetIMOSINIFile, "DATABASE", "USER", user);
            Write(GetIMOSINIFile, "DATABASE", "PASSWORD", password);
        }

        public List<string> BatchFileExecute()
        {
            // Three entries, EXE, ARGUMENTS and WORKDIR in that order, each an empty string when
            // missing.
            return new[] { "EXE", "ARGUMENTS", "WORKDIR" }.Select(key => Read(_cmsIniFile, "BATCH", key)).ToList();
        }

        /// <summary>The value of key in section, or an empty string.</summary>
        public static string Read(string file, string section, string key)
        {
            // Null until the first header, so key=value lines before any header never match.
            string current = null;
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The header name is trimmed, so "[ PATH ]" matches PATH.
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    // Splits at the first '=' only, so a value may hold '=': "ARGUMENTS=a=b" gives
                    // "a=b".
                    var index = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The first match wins, and a later duplicate key in the same section is
                        // ignored.
                        return line.Substring(index + 1).Trim();
                    }
                }
            }
            // Also returned when the key exists only in another section.
            return string.Empty;
        }

        /// <summary>Sets key in section, adding the key or the section when missing.</summary>
        public static void Write(string file, string section, string key, string value)
        {
            var lines = File.ReadAllLines(file).ToList();
            // Matches only a line whose trimmed text equals "[section]" ignoring case, so spaces
            // inside the brackets make the section count as missing.
            int sectionLine = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
            if (sectionLine < 0)
            {
                // A missing section is appended at the end of the file, with the key as its only
                // line.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // The section ends at the next line that starts with '[' after trimming, or at the
                // end of the file.
                int end = lines.FindIndex(sectionLine + 1, l => l.Trim().StartsWith("["));
                end = end < 0 ? lines.Count : end;
                // The search is limited to the section's own lines: with the header at index 2 and
                // the next header at 6, the count is 6-2-1=3, covering indexes 3, 4 and 5.
                int keyLine = lines.FindIndex(sectionLine + 1, end - sectionLine - 1,
                    l => l.Contains("=") && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase));
                if (keyLine < 0)
                {
                    // A new key goes just before the next header, after any blank lines at the
                    // section's end.
                    lines.Insert(end, key + "=" + value);
                }
                else
                {
                    // Replaces the whole line, so spacing around '=' is lost; only the first
                    // matching line changes.
                    lines[keyLine] = key + "=" + value;
                }
            }
            File.WriteAllLines(file, lines);
        }
    }
}
