/*
 * Holds one saw part of a cutting result as a plain record with no logic of its own. Each part
 * carries an id, a parent id, a text, a flag, its own cut direction style and a placement. It also
 * holds two links, Right and Button, to further parts of the same type, so parts can form a tree.
 */
using Fentavan.DataCutritePartner.Enums;

namespace Fentavan.DataCutritePartner.Data
{
    public class CuttingResultSawPart
    {
        /// <summary>
        /// The ids are plain strings, and nothing here checks that a parent id matches an existing
        /// part.
        /// </summary>
        string cuttingSawPartID;
        public string CuttingSawPartID
        {

            get { return cuttingSawPartID; }
            set { cuttingSawPartID = value; }
        }
        string parentCuttingSawPartID;
        public string ParentCuttingSawPartID
        {

            get { return parentCuttingSawPartID; }
            set { parentCuttingSawPartID = value; }
        }
        string cuttingSawPartText;
        public string CuttingSawPartText
        {

            get { return cuttingSawPartText; }
            set { cuttingSawPartText = value; }
        }
        /// <summary>
        /// The property isOnlyComplete is backed by onlyComplete, which is false until it is set.
        /// </summary>
        bool onlyComplete;
        public bool isOnlyComplete
        {

            get { return onlyComplete; }
            set { onlyComplete = value; }
        }
        /// <summary>
        /// Right and Button start as null because nothing sets them on construction, so code
        /// walking the tree must handle a missing child.
        /// </summary>
        CuttingResultSawPart right;
        public CuttingResultSawPart Right
        {

            get { return right; }
            set { right = value; }
        }
        CuttingResultSawPart button;
        public CuttingResultSawPart Button
        {

            get { return button; }
            set { button = value; }
        }
        CutDirectStyle selfDirectStyle;
        public CutDirectStyle SelfDirectStyle
        {

            get { return selfDirectStyle; }
            set { selfDirectStyle = value; }
        }
        Placement place;
        public Placement Place
        {

            get { return place; }
            set { place = value; }
        }
    }
}
