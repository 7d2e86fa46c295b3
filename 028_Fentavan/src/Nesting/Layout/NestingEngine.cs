/*
 * Holds the engine's shared state and a second constructor that starts from ready-made cutting
 * headers instead of parts, then checks that every header's material has a board. The getters hand
 * out the lists and dictionaries that Nest and PartCalculate fill, and GetResultPacksByMaterial
 * repackages the per-material results as ResultNestingPacks.
 */
using Core.Text;
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.RectUtil.Model;
using Fentavan.DataCutritePartner.Util;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Nesting.Layout
{
    internal partial class NestingEngine
    {
        private Fentavan.DataCutritePartner.Util.NestingLibPortConfig config;
        private CuttingContext libContext;
        private Fentavan.DataCutritePartner.Data.NestPath boardPath;
        /// <summary>
        /// Static, so every instance reads the settings of the most recently constructed engine.
        /// </summary>
        private static Fentavan.DataCutritePartner.Model.SawNestConfig config_saw;
        /// <summary>
        /// Headers the engine works on; CreateData turns them into polys.
        /// </summary>
        private List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> dataList;
        /// <summary>
        /// One header list per pass of PartCalculate; only the first is copied into
        /// nestedHeaderInfos.
        /// </summary>
        private List<List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo>> headerInfosTree;
        private List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> nestedHeaderInfos;
        private List<Fentavan.DataCutritePartner.Data.NestPath> polys;
        private List<Fentavan.DataCutritePartner.Model.ResultNestingEntity> resultNestingEntitys;
        private Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestLyObjectEntity>> dic_resultNestLyObjectEntitys;
        /// <summary>
        /// Results keyed by material name, one entry per material that Nest calculated without an
        /// exception.
        /// </summary>
        private Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingEntity>> dic_resultNestingEntitys;
        private Fentavan.DataCutritePartner.Model.BoardEntity boardInfo;
        private List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> unplacedHeaders;
        /// <summary>
        /// Working board list whose BoardNumber PartCalculate lowers; it is reloaded from
        /// boardHistorys at each pass.
        /// </summary>
        private List<Fentavan.DataCutritePartner.Model.BoardEntity> boardEntities;
        private List<Fentavan.DataCutritePartner.Model.BoardEntity> boardHistorys;
        private List<Fentavan.DataCutritePartner.Model.PartEntity> partList;
        private int overLayNum;

        /// <summary>
        /// Builds the engine straight from headers instead of parts. boardEntities is assigned
        /// before CheckMaterials runs because HasNoBoard searches it, and a header whose material
        /// matches no board makes the constructor throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal NestingEngine(List<CuttingHeaderInfo> list, List<BoardEntity> boards, SawNestConfig sawConfig, decimal renCLCfg, decimal renCBCfg, decimal renAreaCfg, decimal smallValueCfg)
        {
            this.boardPath = new NestPath();
            this.dataList = new List<CuttingHeaderInfo>();
            this.headerInfosTree = new List<List<CuttingHeaderInfo>>();
            this.nestedHeaderInfos = new List<CuttingHeaderInfo>();
            this.polys = new List<NestPath>();
            this.resultNestingEntitys = new List<ResultNestingEntity>();
            this.dic_resultNestLyObjectEntitys = new Dictionary<string, List<ResultNestLyObjectEntity>>();
            this.dic_resultNestingEntitys = new Dictionary<string, List<ResultNestingEntity>>();
            this.boardInfo = new BoardEntity();
            this.unplacedHeaders = new List<CuttingHeaderInfo>();
            this.boardEntities = new List<BoardEntity>();
            this.boardHistorys = new List<BoardEntity>();
            this.partList = new List<PartEntity>();
            this.dataList = list;
            this.libContext = this.GetNestingLibConfig();
            NestingEngine.config_saw = sawConfig;
            this.config = new NestingLibPortConfig(NestingEngine.config_saw.sawRadius, NestingEngine.config_saw.Margin, 1000, 0.03, 10, 25, 1, false, false, 0, 0, 0, 0);
            this.config.RenCLValue = renCLCfg;
            this.config.RenCBValue = renCBCfg;
            this.config.RenArea = renAreaCfg;
            this.config.SmallStripValue = smallValueCfg;
            this.CreateData(boards);
            this.boardEntities = boards;
            this.boardHistorys = Helpers.HeaderUtil.pKU5SgAshP<List<BoardEntity>>(this.boardEntities);
            this.CheckMaterials();
        }

        /// <summary>
        /// Throws when any header's Mat equals no board's MatName, so the method returns true
        /// whenever it returns at all; matching is exact string equality.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckMaterials()
        {
            bool result = true;
            if (this.dataList.Exists(this.HasNoBoard))
                result = false;
            if (!result)
                throw new Exception(StringDecryptor.ReadEmbeddedString(5668));
            return result;
        }

        /// <summary>
        /// True when no board carries this header's material name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HasNoBoard(CuttingHeaderInfo header)
        {
            return !this.boardEntities.Exists(p => p.MatName == header.Mat);
        }

        /// <summary>
        /// Returns the live list, which Nest replaces with a new one at each run, so a reference
        /// from an earlier run does not see later changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> GetUnplacedHeaders()
        {
            return this.unplacedHeaders;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> GetCuttingHeaders()
        {
            return this.dataList;
        }

        /// <summary>
        /// Headers of the chosen pass for every material, added by PartCalculate; Nest starts a new
        /// list each run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> GetNestedCuttingHeaders()
        {
            return this.nestedHeaderInfos;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestLyObjectEntity>> GetResultObjectsByMaterial()
        {
            return dic_resultNestLyObjectEntitys;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingPacks>> GetResultPacksByMaterial()
        {
            return ToResultPacks(this.dic_resultNestingEntitys);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingEntity>> GetResultsByMaterial()
        {
            return this.dic_resultNestingEntitys;
        }

        /// <summary>
        /// Builds a new dictionary with the same material keys and converts each list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingPacks>> ToResultPacks(Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingEntity>> results)
        {
            var packsByMaterial = new Dictionary<string, List<ResultNestingPacks>>();
            foreach (var pair in results)
            {
                List<ResultNestingPacks> packs = ToResultPackList(pair.Value);
                packsByMaterial.Add(pair.Key, packs);
            }
            return packsByMaterial;
        }

        /// <summary>
        /// The foreach casts each ResultNestingEntity to ResultNestingPacks, so an entity that is
        /// not one throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<ResultNestingPacks> ToResultPackList(List<ResultNestingEntity> entities)
        {
            var packs = new List<ResultNestingPacks>();
            foreach (ResultNestingPacks pack in entities)
            {
                packs.Add(pack);
            }
            return packs;
        }

        /// <summary>
        /// Returns the same dictionary as GetResultsByMaterial.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingEntity>> GetMaterialResultMap()
        {
            return this.dic_resultNestingEntitys;
        }
    }
}
