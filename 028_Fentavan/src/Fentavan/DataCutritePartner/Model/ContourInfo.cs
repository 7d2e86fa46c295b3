/*
 * Holds one contour segment: an identifier, start and end points, a flag for whether the segment
 * has been used, and an integer position. The coordinate setters round each value to two decimal
 * places before storing it, so every coordinate read back has already been rounded. The class has
 * no other behaviour.
 */
using System;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// The attribute lets field-based serializers write the private fields, so the saved
    /// coordinates are the already-rounded values.
    /// </summary>
    [Serializable]
    public class ContourInfo
    {
        private string id;
        private float pointStartX;
        private float pointStartY;
        private float pointEndX;
        private float pointEndY;
        private bool isUsed;
        private int index;

        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public float PointStart_X
        {
            get
            {
                return pointStartX;
            }
            set
            {
                // The float widens to double for Math.Round, which by default rounds midpoints to
                // even. For example, 3.14159 becomes 3.14 and is then narrowed back to float, so
                // the stored value is the float nearest 3.14.
                pointStartX = Convert.ToSingle(Math.Round(value, 2));
            }
        }

        public float PointStart_Y
        {
            get
            {
                return pointStartY;
            }
            set
            {
                pointStartY = Convert.ToSingle(Math.Round(value, 2));
            }
        }

        public float PointEnd_X
        {
            get
            {
                return pointEndX;
            }
            set
            {
                pointEndX = Convert.ToSingle(Math.Round(value, 2));
            }
        }

        public float PointEnd_Y
        {
            get
            {
                return pointEndY;
            }
            set
            {
                pointEndY = Convert.ToSingle(Math.Round(value, 2));
            }
        }

        public bool IsUsed
        {
            get
            {
                return isUsed;
            }
            set
            {
                isUsed = value;
            }
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
    }
}
