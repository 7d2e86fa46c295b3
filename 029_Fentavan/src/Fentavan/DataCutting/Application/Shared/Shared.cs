using System.Collections.Generic;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.iCuttingNestSaw.Model;

namespace Fentavan.DataCutting.Application.Shared
{
    /// <summary>Grain of a board or part as the optimisation data gives it.</summary>
    public enum BoardsGrainType
    {
        NoGrain,
        Lengthwise,
        Crosswise
    }

    /// <summary>A board of stock material or an offcut of an earlier run.</summary>
    public enum BoardsType
    {
        StockMaterial,
        Offcut
    }

    /// <summary>Whether a board's stock is limited or unlimited.</summary>
    public enum BoardsLimitType
    {
        Limited,
        Unlimited
    }

    public enum BoardsStatus
    {
        UnUsed
    }

    public enum BoardsCostMethodType
    {
    }

    public enum MaterialsGrainType
    {
    }

    public enum OperationResultType
    {
        Success,
        Failed,
        NoChanged
    }

    /// <summary>Optimisation of parts onto boards: the cutting result and its saw images.</summary>
    public interface IOptimizePartAppService
    {
        OperationResult GetOptimizationResult(List<ImportFileDetailDto> importFileDetailDtos, List<MaterialDto> materialDtos, OptimizeParameterSettingDto optimizeParameterSettingDto, MachineParameterSettingDto machineParameterSettingDto);

        List<ResultMatGroupCutting> GetSawImageSvgs(OperationResult result, float sawRadius);
    }
}
