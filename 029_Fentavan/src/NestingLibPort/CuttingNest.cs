/*
 * Exposes nesting through a factory that hands out a private implementation of ICutNest. Each of
 * the three nesting methods follows the same steps: it gives an id to boards that have none,
 * stores its inputs in the shared public fields of CuttingNestAbstract, and builds and runs a
 * NestingOptimizer. It then copies the optimizer's CuttingParts, LeftoverParts and PlacedParts
 * lists into those fields and returns one of the optimizer's result dictionaries. The three
 * getters only return those fields, so a nesting method must be called first on the same instance;
 * until then the getters return null, and afterwards they reflect only the latest call.
 */
using System;
using System.Collections.Generic;
using NestingLibPort.Model;
using Newtonsoft.Json;
using DataCutting.OptimiseMain;

namespace NestingLibPort
{
    /// <summary>
    /// Holds only the factory; being abstract with a protected constructor, it is never created
    /// directly.
    /// </summary>
    public abstract class CuttingNest
    {
        // 创建一个新的切割对象
        public static ICutNest GetInstance()
        {
            return new CuttingNestImpl();
        }

        protected CuttingNest()
        {
        }

        /// <summary>
        /// Private, so callers reach it only through GetInstance as an ICutNest.
        /// </summary>
        private class CuttingNestImpl : CuttingNestAbstract
        {
            /**
             * cuttingHeaderInfos 订单板件
             *
             * boardEntities 板件集合
             * sawNestConfig 配置参数
             * _RenCLValue  余料条
             * _RenCBValue  余料长
             * _SmallStripValue 小料条
             *
             * 切割算法
             */
            public override Dictionary<string, List<ResultNestingEntity>> CutNestResult(List<CuttingHeaderInfo> cuttingHeaderInfos, List<BoardEntity> boardEntities, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0)
            {
                // This input list is kept only until the optimizer runs; it is replaced by the
                // optimizer's CuttingParts below.
                _cuttingHeaderInfos = cuttingHeaderInfos;
                boardEntities.ForEach(f =>
                {
                    // Only boards with both BoardID and OrderTrialName empty get an id; both
                    // fields then receive the same 32-character hex string from a GUID without
                    // hyphens, and a board with just one of the two set is left as it is.
                    if (string.IsNullOrEmpty(f.BoardID) && string.IsNullOrEmpty(f.OrderTrialName))
                        f.BoardID = f.OrderTrialName = Guid.NewGuid().ToString().Replace("-", "");
                });
                _boardList = boardEntities;
                _sawNestConfig = sawNestConfig;
                // The optimizer is built from header infos here, while the other two methods pass
                // a part list to another constructor overload.
                NestingOptimizer cutNest = new NestingOptimizer(_cuttingHeaderInfos, _boardList, _sawNestConfig, _RenCLValue, _RenCBValue, _RenArea,_SmallStripValue);

                // Results are read from the optimizer's properties only after Optimise returns.
                cutNest.Optimise();
                // This method returns the per-material dictionary, while CutNestResultEntities
                // returns NestingResults for the same parameters.
                Dictionary<string, List<ResultNestingEntity>> CSLeftCuts1 = cutNest.NestingResultsByMaterial;
                _cuttingHeaderInfos = cutNest.CuttingParts;
                _UnUsedCutHeaderInfos = cutNest.LeftoverParts;                
                // The list the getter GetRenamHeaderList returns is the optimizer's PlacedParts.
                _RenanHeaderInfos = cutNest.PlacedParts;
                return CSLeftCuts1;
            }

            public override List<CuttingHeaderInfo> GetRenamHeaderList()
            {
                return _RenanHeaderInfos;
            }

            /**
            * partList 零件清单
            *
            * boardList 板件集合
            * sawNestConfig 配置参数
            * _RenCLValue  余料条
            * _RenCBValue  余料长
            * _SmallStripValue 小料条
            * 
            * 切割算法
            */
            public override Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0)
            {
                // This method does not set _cuttingHeaderInfos from input; it gets that field only
                // from the optimizer's CuttingParts afterwards.
                _partList = partList;
                boardList.ForEach(f =>
                {
                    if (string.IsNullOrEmpty(f.BoardID) && string.IsNullOrEmpty(f.OrderTrialName))
                        f.BoardID = f.OrderTrialName = Guid.NewGuid().ToString().Replace("-", "");
                });
                _boardList = boardList;
                _sawNestConfig = sawNestConfig;

                NestingOptimizer cutNest = new NestingOptimizer(_partList, _boardList, _sawNestConfig, _RenCLValue, _RenCBValue, _RenArea,_SmallStripValue);
                cutNest.Optimise();
                // The plain NestingResults dictionary is returned, unlike the per-material
                // dictionary of CutNestResult.
                Dictionary<string, List<ResultNestingEntity>> CSLeftCuts1 = cutNest.NestingResults;
                _cuttingHeaderInfos = cutNest.CuttingParts;
                _UnUsedCutHeaderInfos = cutNest.LeftoverParts;
                _RenanHeaderInfos = cutNest.PlacedParts;
                return CSLeftCuts1;
            }

            /**
             * partList 零件清单
             *
             * boardList 板件集合
             * sawNestConfig 配置参数
             * _RenCLValue  余料条
             * _RenCBValue  余料长
             * _SmallStripValue 小料条
             * 
             * 切割算法
             */
            public override Dictionary<string, List<ResultNestingPacks>> CuttingNestResult(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0)
            {
                _partList = partList;
                boardList.ForEach(f =>
                {
                    if (string.IsNullOrEmpty(f.BoardID) && string.IsNullOrEmpty(f.OrderTrialName))
                        f.BoardID = f.OrderTrialName = Guid.NewGuid().ToString().Replace("-", "");
                });
                _boardList = boardList;
                _sawNestConfig = sawNestConfig;

                // Same inputs and steps as CutNestResultEntities; only the result read after
                // Optimise differs.
                NestingOptimizer cutNest = new NestingOptimizer(_partList, _boardList, _sawNestConfig, _RenCLValue, _RenCBValue, _RenArea,_SmallStripValue);
                cutNest.Optimise();
                // The result is grouped into packs per material key rather than into nesting
                // entities.
                Dictionary<string, List<ResultNestingPacks>> CSLeftCuts1 = cutNest.NestingPacksByMaterial;
                _cuttingHeaderInfos = cutNest.CuttingParts;
                _UnUsedCutHeaderInfos = cutNest.LeftoverParts;
                _RenanHeaderInfos = cutNest.PlacedParts;
                return CSLeftCuts1;
            }

            /// <summary>
            /// Returns the field's current list object, not a copy, so changes made by the caller
            /// show up in later calls to this getter.
            /// </summary>
            public override List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList()
            {
                return _UnUsedCutHeaderInfos;
            }

            public override List<CuttingHeaderInfo> GetCutHeaderInfoList()
            {
                return _cuttingHeaderInfos;
            }
        }
    }


    /// <summary>
    /// The three getters carry results of the most recent nesting call on the same object, so they
    /// must be called after one of the three nesting methods.
    /// </summary>
    public interface ICutNest
    {
        /// <summary>
        /// Because C# default parameters are bound by the static type, a call through this
        /// interface uses its own default of 0 for _SmallStripValue.
        /// </summary>
        Dictionary<string, List<ResultNestingEntity>> CutNestResult(List<CuttingHeaderInfo> cuttingHeaderInfos, List<BoardEntity> boardEntities, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
        Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
        Dictionary<string, List<ResultNestingPacks>> CuttingNestResult(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
        /// <summary>
        /// 获取计算完成但是没有使用掉的板件
        /// </summary>
        /// <returns></returns>
        List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList();

        /// <summary>
        /// 余料
        /// </summary>
        /// <returns></returns>
        List<CuttingHeaderInfo> GetRenamHeaderList();

        /// <summary>
        /// 计算完成更新后的订单板件
        /// </summary>
        /// <returns></returns>
        List<CuttingHeaderInfo> GetCutHeaderInfoList();
    }

    /// <summary>
    /// The fields are public and have no initializers, so each starts as null and is written only
    /// by the nesting methods of the implementation.
    /// </summary>
    public abstract class CuttingNestAbstract : ICutNest
    {
        /// <summary>
        /// Kept as given by the last nesting call; the optimizer receives the same object.
        /// </summary>
        public SawNestConfig _sawNestConfig;

        /// <summary>
        /// Kept as passed in, after boards with no BoardID and no OrderTrialName have been given a
        /// generated id.
        /// </summary>
        public List<BoardEntity> _boardList;

        /// <summary>
        /// 转换成板件后
        /// </summary>
        public List<PartEntity> _partList;

        /// <summary>
        /// 计算完成更新后的订单
        /// </summary>
        public List<CuttingHeaderInfo> _cuttingHeaderInfos;

        /// <summary>
        /// 余料
        /// </summary>
        public List<CuttingHeaderInfo> _RenanHeaderInfos;

        /// <summary>
        /// 没有使用的订单板件
        /// </summary>
        public List<CuttingHeaderInfo> _UnUsedCutHeaderInfos;

        /// <summary>
        /// 获取余料
        /// </summary>
        /// <returns></returns>
        public abstract List<CuttingHeaderInfo> GetRenamHeaderList();
        /// <summary>
        /// Returns what the optimizer reported as LeftoverParts in the last call.
        /// </summary>
        public abstract List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList();
        public abstract List<CuttingHeaderInfo> GetCutHeaderInfoList();

        /// <summary>
        /// Three entry points share the same trailing decimal parameters and differ in whether
        /// parts come as header infos or part entities and in the result type.
        /// </summary>
        public abstract Dictionary<string, List<ResultNestingEntity>> CutNestResult(List<CuttingHeaderInfo> cuttingHeaderInfos, List<BoardEntity> boardEntities, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
        public abstract Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
        public abstract Dictionary<string, List<ResultNestingPacks>> CuttingNestResult(List<PartEntity> partList, List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
    }
}
