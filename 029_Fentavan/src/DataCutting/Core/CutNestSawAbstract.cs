/*
 * Declares the contract of a saw nesting run and an abstract base class that holds its shared
 * state, leaving every operation abstract for a subclass to implement. The three nesting entry
 * points take lists in the caller's model types (Fentavan.DataCutting.iCuttingNestSaw.Model) and
 * return result dictionaries in those types. The protected fields hold lists and settings in
 * NestingLibPort.Model types, so an implementation converts between the two. The output members
 * return saw commands as a string or a list of strings, or write them to a file path. The
 * interface and the base class each declare the same optional parameter defaults.
 */
using System;
using System.Collections.Generic;
using DataCutting.Entity.DataModel.CutOptimzationResult;
using Fentavan.DataCutting;

namespace DataCutting.Core
{
    /// <summary>
    /// State and entry points of a saw nesting run (see CutNestSaw): the nesting library's copies
    /// of the parts, boards, headers and settings, the results by material, and the saw output.
    /// </summary>
    public abstract class CutNestSawAbstract : ICutNestSaw
    {
        /// <summary>The caller's settings, as given to GetInstance.</summary>
        protected Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig _ModelsawNestConfig;

        /// <summary>
        /// Library-side settings kept next to _ModelsawNestConfig. Both types are named
        /// SawNestConfig, so only the namespace tells them apart.
        /// </summary>
        protected NestingLibPort.Model.SawNestConfig _sawNestConfig;

        /// <summary>
        /// The board and part lists have no initializer and stay null until a subclass assigns
        /// them.
        /// </summary>
        protected List<NestingLibPort.Model.BoardEntity> _boardList;

        protected List<NestingLibPort.Model.PartEntity> _partList;

        /// <summary>
        /// The three header lists start empty rather than null, so a subclass can add to them at
        /// once.
        /// </summary>
        protected List<NestingLibPort.Model.CuttingHeaderInfo> _cuttingHeaderInfos = new List<NestingLibPort.Model.CuttingHeaderInfo>();

        protected List<NestingLibPort.Model.CuttingHeaderInfo> _RenanmantHeaderInfos = new List<NestingLibPort.Model.CuttingHeaderInfo>();

        protected List<NestingLibPort.Model.CuttingHeaderInfo> _unUsdCutHeaderInfoList = new List<NestingLibPort.Model.CuttingHeaderInfo>();

        /// <summary>
        /// Unlike the header lists, both result dictionaries start null and must be created before
        /// the first Add.
        /// </summary>
        protected Dictionary<string, List<NestingLibPort.Model.ResultNestingEntity>> resultEntitiesDic;

        protected Dictionary<string, List<NestingLibPort.Model.ResultNestingPacks>> resultPacksDic;

        protected string _BatchName;

        /// <summary>When set, unplaced parts do not stop the saw output.</summary>
        protected bool ignoreUnUsed;

        public abstract List<NestingLibPort.Model.CuttingHeaderInfo> GetCuttingHeaderInfos();

        public abstract Tuple<List<string>, List<Tuple<string, int>>> GetSawCommdString();

        public abstract List<CutPlacementBlockInfoData> GetOverLapPlaceMentInfos();

        public abstract string CreateSawString();

        /// <summary>
        /// The overload taking IsPartition returns a list of strings, where the parameterless one
        /// returns a single string.
        /// </summary>
        public abstract List<string> CreateSawString(bool IsPartition);

        public abstract void CreatingSawFile(string Path);

        /// <summary>
        /// Takes cutting headers instead of parts. Every option after sawNestConfig defaults to
        /// zero or false, so the first four arguments are enough.
        /// </summary>
        public abstract Fentavan.DataCutting.iCuttingNestSaw.Model.ResultNestingEntityDIC CutNestResult(List<Fentavan.DataCutting.iCuttingNestSaw.Model.CuttingHeaderInfo> cuttingHeaderInfos, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity> boardEntities, string BatchName, Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);

        /// <summary>
        /// Has the same parameters as CuttingNestEntitiesResult below. This one returns the packs
        /// dictionary, and that one returns the entity dictionary.
        /// </summary>
        public abstract Fentavan.DataCutting.iCuttingNestSaw.Model.ResultNestingPacksDIC CuttingNestResult(List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity> partList, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);

        public abstract Fentavan.DataCutting.iCuttingNestSaw.Model.ResultNestingEntityDIC CuttingNestEntitiesResult(List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity> partList, List<Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);
    }
}

namespace Fentavan.DataCutting
{
    /// <summary>A saw nesting run: nesting parts onto boards by material and writing the saw programs.</summary>
    public interface ICutNestSaw
    {
        List<NestingLibPort.Model.CuttingHeaderInfo> GetCuttingHeaderInfos();

        Tuple<List<string>, List<Tuple<string, int>>> GetSawCommdString();

        List<CutPlacementBlockInfoData> GetOverLapPlaceMentInfos();

        string CreateSawString();

        List<string> CreateSawString(bool IsPartition);

        void CreatingSawFile(string Path);

        /// <summary>
        /// Optional defaults are chosen by the static type of the call: through ICutNestSaw these
        /// apply, and through the class its own apply. Both sides now give zero or false. Changing
        /// one side alone would make the result depend on the reference type used.
        /// </summary>
        iCuttingNestSaw.Model.ResultNestingEntityDIC CutNestResult(List<iCuttingNestSaw.Model.CuttingHeaderInfo> cuttingHeaderInfos, List<iCuttingNestSaw.Model.BoardEntity> boardEntities, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);

        iCuttingNestSaw.Model.ResultNestingPacksDIC CuttingNestResult(List<iCuttingNestSaw.Model.PartEntity> partList, List<iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);

        iCuttingNestSaw.Model.ResultNestingEntityDIC CuttingNestEntitiesResult(List<iCuttingNestSaw.Model.PartEntity> partList, List<iCuttingNestSaw.Model.BoardEntity> boardList, string BatchName, iCuttingNestSaw.Model.SawNestConfig sawNestConfig, decimal _RenCLValue = 0m, decimal _RenCBValue = 0m, decimal _RenArea = 0m, decimal _SmallStripValue = 0m, bool _ignoreUnUsed = false, bool ReducibleTrims = false, decimal TrimRecutsBack = 0m, decimal TrimRecutsFront = 0m);
    }
}
