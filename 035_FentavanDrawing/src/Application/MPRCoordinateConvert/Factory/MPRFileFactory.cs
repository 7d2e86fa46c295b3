/*
 * Reads and rewrites text files line by line in Encoding.Default, and makes a one-time copy beside
 * a file before changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.Factory
{
    public class MPRFileFactory
    {
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static List<string> ReadLines(string path)
    {
      // A missing file gives an empty list rather than an exception, so callers cannot tell it
      // from an empty file.
      if (!File.Exists(path))
        return new List<string>();
      List<string> file = new List<string>();
      using (StreamReader streamReader = new StreamReader(path, Encoding.Default))
      {
        string str;
        while ((str = streamReader.ReadLine()) != null)
          file.Add(str);
        streamReader.Close();
      }
      return file;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool WriteLines(string path, List<string> lines)
    {
      // Only existing files are rewritten; a missing path returns false and creates nothing. The
      // false argument below truncates the file before writing.
      if (!File.Exists(path))
        return false;
      using (StreamWriter streamWriter = new StreamWriter(path, false, Encoding.Default))
      {
        foreach (string str in lines)
          streamWriter.WriteLine(str);
        streamWriter.Close();
      }
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool BackupFile(string path)
    {
      try
      {
        string directoryName = Path.GetDirectoryName(path);
        string extension = Path.GetExtension(path);
        string str = Path.Combine(directoryName, Path.GetFileNameWithoutExtension(path) + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7948) + extension);
        // An existing copy is kept, so repeated calls preserve the earliest backup. Any exception
        // returns false.
        if (!File.Exists(str))
          File.Copy(path, str);
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }
  }
}
