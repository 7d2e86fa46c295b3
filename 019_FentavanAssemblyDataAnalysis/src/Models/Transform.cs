/*
 * Rotation angles in degrees about X, Y and Z, plus a translation. Vector3.GetTransform reads
 * these: it rotates a point by the three angles and then adds Position. The constructors without a
 * position leave Position as a zero vector, and the parameterless one also leaves every angle at
 * 0.
 */
namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class Transform
    {
        private double _rotX;
        private double _rotY;
        private double _rotZ;

        public double RotX { get => _rotX; set => _rotX = value; }
        public double RotY { get => _rotY; set => _rotY = value; }
        public double RotZ { get => _rotZ; set => _rotZ = value; }

        private Vector3 _position = new Vector3();
        public Vector3 Position { get => _position; set => _position = value; }

        //本来是备用的没有去掉
        private Vector3 _position2 = new Vector3();

        public Vector3 Position2 { get => _position2; set => _position2 = value; }

        public Transform(double rotX, double rotY, double rotZ)
        {
            _rotX = rotX;
            _rotY = rotY;
            _rotZ = rotZ;
        }

        public Transform(double rotX, double rotY, double rotZ, Vector3 position)
        {
            _rotX = rotX;
            _rotY = rotY;
            _rotZ = rotZ;
            // Adding the argument to a new zero vector produces a separate Vector3, so the
            // Transform does not share the caller's instance; any component within 1e-12 of zero
            // becomes exactly 0.
            _position = new Vector3() + position;
        }

        public Transform(Vector3 position)
        {
            _position = new Vector3() + position;
        }

        public Transform()
        { }
    }
}
