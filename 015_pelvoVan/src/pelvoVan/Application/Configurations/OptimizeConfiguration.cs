/*
 * Locates one MaxFrame ini file in a given folder and reads or rewrites its comma-separated
 * key,value lines. The constructor probes the candidate names in order, keeps the first that
 * exists and derives CRVersion from which one it was; every later call works on that path.
 * ReadConfigurationFile returns the pairs, the WriteConfigurationFile overloads overwrite values
 * of matching keys in place, and CopyFile saves a .bak copy beside the file.
 */
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace pelvoVan.Application.Configurations
{
  public class OptimizeConfiguration
  {
    private string _configurationFile;
    /// <summary>
    /// Probe order matters: the first existing name wins, so MaxFrame.ini beats all numbered files.
    /// </summary>
    private string[] _configurationFiles;
    private int _crVersion;

    public OptimizeConfiguration(string optimizePath)
    {
      this._configurationFile = string.Empty;
      this._configurationFiles =
        new string[]
        {
          "MaxFrame.ini",
          "MaxFrame_5.ini",
          "MaxFrame_6.ini",
          "MaxFrame_7.ini",
          "MaxFrame_8.ini",
          "MaxFrame_9.ini"
        };

      // Default kept when no candidate exists.
      _crVersion = 10;

      foreach (var file in this._configurationFiles)
      {
        this._configurationFile = Path.Combine(optimizePath, file);
        if (File.Exists(this._configurationFile))
        {
          switch (file)
          {
            case "MaxFrame.ini":
              this._crVersion = 13;
              break;
            case "MaxFrame_5.ini":
              this._crVersion = 12;
              break;
            case "MaxFrame_6.ini":
              this._crVersion = 11;
              break;
            case "MaxFrame_7.ini":
              this._crVersion = 10;
              break;
            case "MaxFrame_8.ini":
              this._crVersion = 9;
              break;
            case "MaxFrame_9.ini":
              this._crVersion = 8;
              break;
          }

          break;
        }

        // Cleared on each miss, so after the loop the path is empty unless a file was found.
        this._configurationFile = string.Empty;
      }
    }

    public int CRVersion
    {
      get
      {
        return this._crVersion;
      }
    }

    public string ConfigurationFile
    {
      get
      {
        return this._configurationFile;
      }
    }

    public void CopyFile()
    {
      // The extension is replaced: folder\MaxFrame_5.ini is copied to folder\MaxFrame_5.bak.
      var destination = Path.Combine(Path.GetDirectoryName(this._configurationFile), (Path.GetFileNameWithoutExtension(this._configurationFile) + ".bak"));
      FileHelper.CopyFile(this._configurationFile, destination);
    }

    public Dictionary<string, string> ReadConfigurationFile()
    {
      var parameters = new Dictionary<string, string>();

      if (File.Exists(this._configurationFile))
      {
        using (var fileStream = new FileStream(this._configurationFile, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
          using (var file = new StreamReader(fileStream, Encoding.Default))
          {
            // Peek returns -1 at end of stream, ending the loop.
            while (file.Peek() != -1)
            {
              var line = file.ReadLine();

              if (!string.IsNullOrEmpty(line))
              {
                // Each non-empty line must hold key,value; text after a second comma is dropped,
                // and a repeated key makes Add throw.
                var splittedLine = line.Split(new char[] { ',' });
                parameters.Add(splittedLine[0], splittedLine[1]);
              }
            }

            file.Close();
          }
        }
      }

      return parameters;
    }

    public Dictionary<string, string> WriteConfigurationFile(string[] keys)
    {
      var parameters = new Dictionary<string, string>();
      if (File.Exists(this._configurationFile))
      {
        var lines = File.ReadAllLines(this._configurationFile, Encoding.Default);

        for (var i = 0; i < lines.Length; i++)
        {
          // Keys match exactly against the text before the first comma; matched lines become key,1
          // and all other lines are written back unchanged.
          if (keys.Contains(lines[i].Split(new char[] { ',' })[0]))
          {
            lines[i] = lines[i].Split(new char[] { ',' })[0] + "," + "1";
          }
        }

        File.WriteAllLines(this._configurationFile, lines, Encoding.Default);
      }

      return parameters;
    }

    public Dictionary<string, string> WriteConfigurationFile(Dictionary<string, string> keys)
    {
      var parameters = new Dictionary<string, string>();
      if (File.Exists(this._configurationFile))
      {
        var lines = File.ReadAllLines(this._configurationFile, Encoding.Default);

        for (var i = 0; i < lines.Length; i++)
        {
          if (keys.Keys.Contains(lines[i].Split(new char[] { ',' })[0]))
          {
            // Looks up the new value for this line's key; matching is case-sensitive, and the
            // value is written as given.
            lines[i] = lines[i].Split(new char[] { ',' })[0] + "," + keys.Where(x => x.Key == lines[i].Split(new char[] { ',' })[0]).FirstOrDefault().Value;
          }
        }

        File.WriteAllLines(this._configurationFile, lines, Encoding.Default);
      }

      return parameters;
    }
  }
}
