/*
 * Serializable entry that links a room id to an id and a display name.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class RoomDataList
    {
        public string roomId { get; set; }
        public string id { get; set; }
        public string name { get; set; }
    }
}
