/*
 * Holds the settings for an optimization run in one serializable object: input CSV files, working
 * and setup paths, output switches, timeout and retry counts, machine types, materials and a list
 * of processes. The class only stores values; it validates nothing and starts, waits on or stops
 * no process. The constructor and a field initializer make each of the four list properties start
 * as an empty list rather than null.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ELTATO.DataTransform.Enums;

namespace ELTATO.DataTransform.ViewModels
{
  [System.Serializable()]
  public class OptimizeParameterViewModel
  {
    /// <summary>
    /// Each field starts at null, false or 0, except the lists, which the constructor or an
    /// initializer replaces with empty lists.
    /// </summary>
    private string _optimizeCsvFile = null;
    private List<string> _batchOptimizeCsvFiles = null;
    private bool _enableNetwrokDogOptimization = false;
    private string _batchImportFileName = null;
    private bool _enableNestingOptimization = false;
    private int _nestingOptimizationType = 0;
    private bool _directOutputSawFile = false;
    private bool _directOutputMDBFile = false;
    private string _runName = null;
    private string _optimizeSetupPath = null;
    private string _optimizeWorkDir = null;
    private string _optimizeSawPath = null;
    private string _optimizeImportParameter = null;
    private bool _closeExportMDB = false;
    private bool _exportXls = false;
    private bool _exportXlsx = false;
    private int _minuteTimeOut = 0;
    private bool _checkResultOfOptimization = false;
    private bool _checkImportFileAfterResultIsRight = false;
    private bool _checkKillProcess = false;
    private int _tryCount = 0;
    private List<OptimizeMachineType> _optimizeMachineTypes = null;
    private List<string> _materialList = null;
    /// <summary>
    /// Created by its initializer rather than the constructor, so it is non-null from construction.
    /// The class adds, removes and disposes nothing in it.
    /// </summary>
    private List<Process> _processes = new List<Process>();

    [MethodImpl(MethodImplOptions.NoInlining)]
    public OptimizeParameterViewModel()
    {
      DirectOutputSawFile = false;
      // The three list properties get fresh empty lists, so callers can add to them straight away,
      // and each instance has lists of its own.
      OptimizeMachineTypes = new List<OptimizeMachineType>();
      BatchOptimizeCsvFiles = new List<string>();
      EnableNetwrokDogOptimization = false;
      MaterialList = new List<string>();
    }


    /// <summary>
    /// Like every property here, the accessors read and write the backing field directly with no
    /// checks, so null or empty strings are stored as given.
    /// </summary>
    public string OptimizeCsvFile
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeCsvFile; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeCsvFile = value; }
    }

    /// <summary>
    /// The getter returns the stored list itself, not a copy, so adding a file through it changes
    /// this object. The setter can also put null back, undoing the constructor's empty list.
    /// </summary>
    public List<string> BatchOptimizeCsvFiles
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _batchOptimizeCsvFiles; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _batchOptimizeCsvFiles = value; }
    }

    /// <summary>
    /// Defaults to false, both from the field and from the constructor.
    /// </summary>
    public bool EnableNetwrokDogOptimization
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _enableNetwrokDogOptimization; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _enableNetwrokDogOptimization = value; }
    }

    public string BatchImportFileName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _batchImportFileName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _batchImportFileName = value; }
    }

    public bool EnableNestingOptimization
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _enableNestingOptimization; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _enableNestingOptimization = value; }
    }

    /// <summary>
    /// Holds any int. The class does not tie it to EnableNestingOptimization, so a type can be set
    /// while that switch is false.
    /// </summary>
    public int NestingOptimizationType
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _nestingOptimizationType; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _nestingOptimizationType = value; }
    }

    public bool DirectOutputSawFile
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _directOutputSawFile; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _directOutputSawFile = value; }
    }

    /// <summary>
    /// Independent of DirectOutputSawFile; both switches can be true at once.
    /// </summary>
    public bool DirectOutputMDBFile
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _directOutputMDBFile; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _directOutputMDBFile = value; }
    }

    public string RunName
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _runName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _runName = value; }
    }

    public string OptimizeSetupPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeSetupPath; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeSetupPath = value; }
    }

    public string OptimizeWorkDir
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeWorkDir; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeWorkDir = value; }
    }

    public string OptimizeSawPath
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeSawPath; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeSawPath = value; }
    }

    public string OptimizeImportParameter
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeImportParameter; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeImportParameter = value; }
    }

    public bool CloseExportMDB
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _closeExportMDB; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _closeExportMDB = value; }
    }

    /// <summary>
    /// ExportXls and ExportXlsx are separate flags with no check between them, so both or neither
    /// may be set.
    /// </summary>
    public bool ExportXls
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _exportXls; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _exportXls = value; }
    }

    public bool ExportXlsx
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _exportXlsx; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _exportXlsx = value; }
    }

    /// <summary>
    /// Defaults to 0. The setter stores any int unchanged, including zero or negative values.
    /// </summary>
    public int MinuteTimeOut
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _minuteTimeOut; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _minuteTimeOut = value; }
    }

    public bool CheckResultOfOptimization
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _checkResultOfOptimization; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _checkResultOfOptimization = value; }
    }

    /// <summary>
    /// Stored independently of CheckResultOfOptimization; setting this flag does not set that one.
    /// </summary>
    public bool CheckImportFileAfterResultIsRight
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _checkImportFileAfterResultIsRight; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _checkImportFileAfterResultIsRight = value; }
    }

    public bool CheckKillProcess
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _checkKillProcess; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _checkKillProcess = value; }
    }

    /// <summary>
    /// Defaults to 0 and, like MinuteTimeOut, takes any int without a range check.
    /// </summary>
    public int TryCount
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _tryCount; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _tryCount = value; }
    }

    /// <summary>
    /// Returns the list instance held by this object, so changes a caller makes are seen by every
    /// other reader of this object.
    /// </summary>
    public List<OptimizeMachineType> OptimizeMachineTypes
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _optimizeMachineTypes; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _optimizeMachineTypes = value; }
    }

    public List<string> MaterialList
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _materialList; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _materialList = value; }
    }

    /// <summary>
    /// Holds Process objects supplied by callers. This class starts, waits on, stops and disposes
    /// none of them, so whoever adds a process owns its lifetime.
    /// </summary>
    public List<Process> Processes
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _processes; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set { _processes = value; }
    }
  }
}
