/*
 * GroupData only wraps one GroupMats, which pairs a material string with a Size_Z value. Data
 * stays null until it is assigned.
 */
namespace DataCutting.Entity.DataModel
{
    public class GroupData
    {
        private GroupMats _Data;

        public GroupMats Data { get => _Data; set => _Data = value; }
    }

    public class GroupMats
    {
        private string _Mat;
        private float _Size_Z;

        public string Mat { get => _Mat; set => _Mat = value; }
        public float Size_Z { get => _Size_Z; set => _Size_Z = value; }
    }
}
