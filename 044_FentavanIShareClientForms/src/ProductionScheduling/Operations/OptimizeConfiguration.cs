/*
 * Finds which versioned control file exists in a given folder, remembers its path and version
 * number, and turns its comma-separated lines into a key/value dictionary. The constructor does
 * the search first, and ReadConfigurationFile then reads whatever path it chose, so an empty path
 * yields an empty dictionary. After parsing, several path keys that are present but blank are
 * filled from a sibling key or from the control file's own folder.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Operations
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// The optimize configuration.
    /// </summary>
    public class OptimizeConfiguration
    {
        /// <summary>
        /// The _configuration file.
        /// </summary>
        private string _configurationFile = string.Empty;

        /// <summary>
        /// The _configuration files.
        /// </summary>
        private string[] _configurationFiles = { "systemv12.ctl", "systemv11.ctl", "systemv10.ctl", "systemv9.ctl", "systemv8.ctl" };

        /// <summary>
        /// The _cr version.
        /// </summary>
        private int _crVersion = 10;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptimizeConfiguration" /> class.
        /// </summary>
        /// <param name="optimizePath">
        /// The optimize path.
        /// </param>
        public OptimizeConfiguration(string optimizePath)
        {
            // Candidates are tried newest first, so if both systemv12.ctl and systemv9.ctl exist,
            // the v12 file wins and CRVersion becomes 12.
            foreach (var item in this._configurationFiles)
            {
                this._configurationFile = Path.Combine(optimizePath, item);
                if (File.Exists(this._configurationFile))
                {
                    // Maps the matched file name to its version; every entry of the candidate
                    // array has a case here.
                    switch (item)
                    {
                        case "systemv12.ctl":
                            this._crVersion = 12;
                            break;
                        case "systemv11.ctl":
                            this._crVersion = 11;
                            break;
                        case "systemv10.ctl":
                            this._crVersion = 10;
                            break;
                        case "systemv9.ctl":
                            this._crVersion = 9;
                            break;
                        case "systemv8.ctl":
                            this._crVersion = 8;
                            break;
                    }

                    // Leaving the loop here keeps the matched path in _configurationFile.
                    break;
                }

                // Clearing the path after each miss means that when no candidate exists the field
                // ends empty and CRVersion keeps its default of 10.
                this._configurationFile = string.Empty;
            }
        }

        /// <summary>
        /// Gets the cr version.
        /// </summary>
        public int CRVersion
        {
            get
            {
                return this._crVersion;
            }
        }

        /// <summary>
        /// Gets the configuration file.
        /// </summary>
        public string ConfigurationFile
        {
            get
            {
                return this._configurationFile;
            }
        }

        /// <summary>
        /// The read configuration file.
        /// </summary>
        /// <returns>
        /// The <see cref="Dictionary"/>.
        /// </returns>
        public Dictionary<string, string> ReadConfigurationFile()
        {
            var dictionary = new Dictionary<string, string>();
            // An empty or missing path skips reading, so the dictionary stays empty and none of
            // the fallbacks below apply.
            if (File.Exists(this._configurationFile))
            {
                using (var fileStream = new FileStream(this._configurationFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (var streamReader = new StreamReader(fileStream, Encoding.Default))
                    {
                        // Peek returns -1 at end of stream, so every line is read, and blank lines
                        // are skipped.
                        while (streamReader.Peek() != -1)
                        {
                            var str = streamReader.ReadLine();
                            if (!string.IsNullOrEmpty(str))
                            {
                                // Only the first two comma fields are kept, so a line A,B,C gives
                                // key A and value B. A non-empty line without a comma, or a
                                // repeated key, throws.
                                var strArray = str.Split(',');
                                dictionary.Add(strArray[0], strArray[1]);
                            }
                        }

                        streamReader.Close();
                    }
                }
            }

            // A key that is present with an empty value takes its sibling key's value, and that
            // sibling must also be present or the indexer throws.
            if (dictionary.Keys.Contains("SYSPARTLISTPATH") && string.IsNullOrEmpty(dictionary["SYSPARTLISTPATH"]))
            {
                dictionary["SYSPARTLISTPATH"] = dictionary["SYSDATAPATH"];
            }

            if (dictionary.Keys.Contains("SYSSTOCKPATH") && string.IsNullOrEmpty(dictionary["SYSSTOCKPATH"]))
            {
                dictionary["SYSSTOCKPATH"] = dictionary["SYSLIBPATH"];
            }

            if (dictionary.Keys.Contains("SYSPATHFORSTOCKIMPORT") && string.IsNullOrEmpty(dictionary["SYSPATHFORSTOCKIMPORT"]))
            {
                dictionary["SYSPATHFORSTOCKIMPORT"] = dictionary["SYSIMPPATH"];
            }

            if (dictionary.Keys.Contains("SYSPATHFORIMPORTPARAMS") && string.IsNullOrEmpty(dictionary["SYSPATHFORIMPORTPARAMS"]))
            {
                // These three settings fall back to the folder that holds the control file itself.
                dictionary["SYSPATHFORIMPORTPARAMS"] = Path.GetDirectoryName(this._configurationFile);
            }

            if (dictionary.Keys.Contains("SYSPATHFORSHAREDSETTINGS") && string.IsNullOrEmpty(dictionary["SYSPATHFORSHAREDSETTINGS"]))
            {
                dictionary["SYSPATHFORSHAREDSETTINGS"] = Path.GetDirectoryName(this._configurationFile);
            }

            if (dictionary.Keys.Contains("SYSAUTOARCHIVEPATH") && string.IsNullOrEmpty(dictionary["SYSAUTOARCHIVEPATH"]))
            {
                dictionary["SYSAUTOARCHIVEPATH"] = Path.GetDirectoryName(this._configurationFile);
            }

            return dictionary;
        }
    }
}
