/*
 * Serializable record of a named design on a level, holding parameter model ids and a list of room
 * entries.
 */
using System;
using System.Collections.Generic;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class DesignData
    {
        public string designName { get; set; }
        public List<string> paramModelIds { get; set; }
        public List<RoomDataList> roomDataList { get; set; }
        public int levelIndex { get; set; }
    }
}
