/*
 * Wraps a string-to-string parameter map with typed getters and setters. Getters return a default
 * when the key is absent (0, null or false) and parse present values with the invariant culture,
 * so values written by the double and bool setters read back. Setters overwrite an existing key or
 * add a new one.
 */
using pelvoVan.Application.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace pelvoVan.Application.Configurations
{
  public class ConfigurationBase
  {
    public Dictionary<string, string> Parameters { get; set; }

    /// <summary>
    /// Text goes through ReplaceCommaWithDot before invariant parsing; unparsable text throws
    /// FormatException.
    /// </summary>
    public double GetValueAsDouble(string parameterName)
    {
      if (this.Parameters.ContainsKey(parameterName))
      {
        return double.Parse(this.Parameters[parameterName].ReplaceCommaWithDot(), CultureInfo.InvariantCulture);
      }

      return 0;
    }

    /// <summary>
    /// Same parsing as GetValueAsDouble, but null instead of 0 lets callers tell an absent key from
    /// a stored zero.
    /// </summary>
    public double? GetValueAsNullableDouble(string parameterName)
    {
      if (this.Parameters.ContainsKey(parameterName))
      {
        return double.Parse(this.Parameters[parameterName].ReplaceCommaWithDot(), CultureInfo.InvariantCulture);
      }

      return null;
    }

    public void SetValueAsString(string parameterName, double value)
    {
      // Invariant formatting writes a dot decimal separator, matching what the getters parse.
      var valueString = value.ToString(CultureInfo.InvariantCulture);
      if (this.Parameters.ContainsKey(parameterName))
      {
        this.Parameters[parameterName] = valueString;
      }
      else
      {
        this.Parameters.Add(parameterName, valueString);
      }
    }

    public int GetValueAsInt(string parameterName)
    {
      if (this.Parameters.ContainsKey(parameterName))
      {
        // Parsed as is, without ReplaceCommaWithDot, so text such as "3.0" throws FormatException.
        return int.Parse(this.Parameters[parameterName], CultureInfo.InvariantCulture);
      }
      return 0;
    }

    public void SetValueAsString(string parameterName, int value)
    {
      // Formatted with the current culture, unlike the double setter.
      var valueString = value.ToString();
      if (this.Parameters.ContainsKey(parameterName))
      {
        this.Parameters[parameterName] = valueString;
      }
      else
      {
        this.Parameters.Add(parameterName, valueString);
      }
    }

    public bool GetValueAsBool(string parameterName)
    {
      if (this.Parameters.ContainsKey(parameterName))
      {
        // true.ToString() is "True"; any other text, such as "1" or "yes", reads as false.
        return this.Parameters[parameterName].Equals(true.ToString(), StringComparison.OrdinalIgnoreCase);
      }

      return false;
    }

    public bool? GetValueAsNullableBool(string parameterName)
    {
      if (this.Parameters.ContainsKey(parameterName))
      {
        return this.Parameters[parameterName].Equals(true.ToString(), StringComparison.OrdinalIgnoreCase);
      }

      return null;
    }

    public void SetValueAsString(string parameterName, bool value)
    {
      // Writes "True" or "False", which the bool getters read back.
      var valueString = value.ToString();
      if (this.Parameters.ContainsKey(parameterName))
      {
        this.Parameters[parameterName] = valueString;
      }
      else
      {
        this.Parameters.Add(parameterName, valueString);
      }
    }

    public ConfigurationBase() : base()
    {
      this.Parameters = new Dictionary<string, string>();
    }
  }
}
