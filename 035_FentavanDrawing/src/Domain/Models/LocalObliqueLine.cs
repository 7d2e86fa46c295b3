using System.Drawing;
using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Domain.Models
{
    /// <summary>
    /// An angled hole or slot to be labelled on the preview: its start point, size, rotation,
    /// depth and how it runs through the panel.
    /// </summary>
    public class LocalObliqueLine
    {
        private readonly PointF _startPoint;
        private readonly float _width;
        private readonly float _height;
        private readonly float _angle;
        private readonly float _diameter;
        private readonly float _depth;
        private readonly float _machiningAllowance;
        private readonly int _backDentAngle;
        private readonly ThroughtType _throughtType;

        public LocalObliqueLine(PointF startPoint, float width, float height, float angle, float diameter, float depth, float machiningAllowance, int backDentAngle, ThroughtType throughtType)
        {
            _startPoint = startPoint;
            _width = width;
            _height = height;
            _angle = angle;
            _diameter = diameter;
            _depth = depth;
            _machiningAllowance = machiningAllowance;
            _backDentAngle = backDentAngle;
            _throughtType = throughtType;
        }

        public PointF GetStartPoint() => _startPoint;

        public float GetWidth() => _width;

        public float GetHeight() => _height;

        /// <summary>Rotation in degrees.</summary>
        public float GetAngle() => _angle;

        /// <summary>A round hole is given by its diameter, any other shape by width and height.</summary>
        public bool IsDiameter() => _diameter > 0;

        public float GetDiameter() => _diameter;

        public float GetDepth() => _depth;

        /// <summary>Material left below a hole that does not run through.</summary>
        public float GetMachiningAllowance() => _machiningAllowance;

        /// <summary>0 when machined from the front, 5 from the back.</summary>
        public int GetBackDentAngle() => _backDentAngle;

        public ThroughtType GetThroughtType() => _throughtType;
    }
}
