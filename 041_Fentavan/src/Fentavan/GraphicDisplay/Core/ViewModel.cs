/*
 * Holds the object selected in the 3D view for binding. The setter goes through
 * Observable.SetValue so bound controls are notified, and Select(null) clears the selection.
 */
using System.Windows.Media.Media3D;
using PropertyTools;

namespace Fentavan.GraphicDisplay.Core
{
    public class ViewModel : Observable
    {
        private object selectedObject;
        public object SelectedObject
        {
            get
            {
                return this.selectedObject;
            }

            set
            {
                SetValue(ref this.selectedObject, value, "SelectedObject");
            }
        }

        public void Select(Visual3D visual)
        {
            this.SelectedObject = visual;
        }
    }
}
