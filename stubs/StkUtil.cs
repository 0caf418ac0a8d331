// Stand-in for STK Engine (AGI.STKUtil): positions and orientations, written from Form1's calls.
using System;
using System.Linq;

namespace AGI.STKUtil
{
    public enum AgEPositionType
    {
        eGeocentric
    }

    public enum AgEEulerOrientationSequence
    {
        e312,
        e321
    }

    public interface IAgGeocentric
    {
        double Lat { get; }
        double Lon { get; }
        double Alt { get; }
    }

    public class AgPosition : IAgGeocentric
    {
        public double Lat { get; private set; }
        public double Lon { get; private set; }
        public double Alt { get; private set; }

        public void AssignGeocentric(double lat, double lon, double alt)
        {
            Lat = lat;
            Lon = lon;
            Alt = alt;
        }

        /// <summary>
        /// Any type gives back this same object, not a new converted position as STK does.
        /// </summary>
        public object ConvertTo(AgEPositionType type)
        {
            return this;
        }
    }

    public class AgOrientation
    {
        internal AgEEulerOrientationSequence Sequence;
        internal double[] Angles = new double[3];

        public void AssignEulerAngles(AgEEulerOrientationSequence sequence, double a, double b, double c)
        {
            Sequence = sequence;
            Angles = new[] { a, b, c };
        }

        // The same orientation as yaw, pitch and roll of the 321 sequence, in degrees.
        internal double[] YawPitchRoll()
        {
            string axes = Sequence.ToString().Substring(1);
            double[,] m = Rotation(1, 0); // no rotation yet
            for (int k = 0; k < 3; k++)
            {
                m = Multiply(Rotation(axes[k] - '0', Angles[k]), m);
            }
            return new[] { Math.Atan2(m[0, 1], m[0, 0]), -Math.Asin(m[0, 2]), Math.Atan2(m[1, 2], m[2, 2]) }
                .Select(angle => angle * 180 / Math.PI).ToArray();
        }

        private static double[,] Rotation(int axis, double degrees)
        {
            double angle = degrees * Math.PI / 180;
            int i = axis % 3;
            int j = (axis + 1) % 3;
            double[,] m = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            m[i, i] = Math.Cos(angle);
            m[j, j] = Math.Cos(angle);
            m[i, j] = Math.Sin(angle);
            m[j, i] = -Math.Sin(angle);
            return m;
        }

        private static double[,] Multiply(double[,] a, double[,] b)
        {
            double[,] m = new double[3, 3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        m[i, j] += a[i, k] * b[k, j];
                    }
                }
            }
            return m;
        }
    }
}
