/*
 * Holds rotation angles about the X, Y and Z axes and a translation, and combines them into one
 * WPF Matrix3D for placing a model. Each constructor sets only some of these values and leaves the
 * rest at zero. The properties can change the values at any time, and GetMatrix3D builds a new
 * matrix from the current values on each call.
 */
using System.Windows.Media.Media3D;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    /// 变换
    /// </summary>
    public class Transform
    {

        /// <summary>
        /// 绕X轴旋转量
        /// </summary>
        private double _rotX;
        /// <summary>
        /// 绕Y轴旋转量
        /// </summary>
        private double _rotY;
        /// <summary>
        /// 绕Z轴旋转量
        /// </summary>
        private double _rotZ;
        /// <summary>
        /// 变换量
        /// </summary>
        private Vector3D _translate;
        /// <summary>
        /// 变换量
        /// </summary>
        private Vector3D _translate2;
        public double RotX
        {
            get
            {
                return _rotX;
            }

            set
            {
                _rotX = value;
            }
        }

        public double RotY
        {
            get
            {
                return _rotY;
            }

            set
            {
                _rotY = value;
            }
        }

        public double RotZ
        {
            get
            {
                return _rotZ;
            }

            set
            {
                _rotZ = value;
            }
        }

        public Vector3D Translate
        {
            get
            {
                return _translate;
            }

            set
            {
                _translate = value;
            }
        }

        public Vector3D Translate2
        {
            get
            {
                return _translate2;
            }

            set
            {
                _translate2 = value;
            }
        }

        public Transform(double rotX, double rotY, double rotZ)
        {
            _rotX = rotX;
            _rotY = rotY;
            _rotZ = rotZ;
        }

        public Transform(double rotX, double rotY, double rotZ, Vector3D translate)
        {
            _rotX = rotX;
            _rotY = rotY;
            _rotZ = rotZ;
            Translate = translate;
        }

        public Transform(Vector3D translate)
        {
            Translate = translate;
        }

        public Transform()
        {

        }

        /// <summary>
        /// Starts from identity and appends rotations about X, then Y, then Z, then the
        /// translation. The Quaternion axis-angle constructor takes each angle in degrees. Under
        /// WPF's row-vector convention a point is rotated about X first and translated last, so the
        /// translation itself is not rotated. Example: RotZ 90 with Translate (1,0,0) takes the
        /// point (1,0,0) to (0,1,0) and then to (1,1,0).
        /// </summary>
        public Matrix3D GetMatrix3D()//直接使用此Matrix3D
        {
            Matrix3D trans = new Matrix3D();
            trans.Rotate(new Quaternion(new Vector3D(1, 0, 0), _rotX));
            trans.Rotate(new Quaternion(new Vector3D(0, 1, 0), _rotY));
            trans.Rotate(new Quaternion(new Vector3D(0, 0, 1), _rotZ));
            trans.Translate(Translate);
            return trans;
        }
    }
}
