/*
 * Pairs one saw part cutting result, stored as Key, with a map from Placement to cutting header
 * info.
 */
using NestingLibPort.Data;
using NestingLibPort.Model;
using System.Collections.Generic;

namespace NestingLibPort.Model
{
    public class MergeCuttingPartHeaderInfoDic
    {
        public Dictionary<Placement, CuttingHeaderInfo> Values { get; set; }
        public CuttingResultSawPart Key { get; set; }
    }
}
