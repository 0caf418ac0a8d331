// Stand-in for STK Engine: the plain Earth, Sun and vector arithmetic that the stand-in's calculations share.
using System;

namespace AGI.STKObjects
{
    internal static class Astro
    {
        internal const double Mu = 398600.4418;
        internal const double J2 = 1.08263e-3;
        internal const double EarthRadius = 6378.137;
        private static readonly DateTime J2000 = new DateTime(2000, 1, 1, 12, 0, 0);

        internal static double Rad(double degrees)
        {
            return degrees * Math.PI / 180;
        }

        internal static double Deg(double radians)
        {
            return radians * 180 / Math.PI;
        }

        internal static double Dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        internal static double[] Cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        internal static double[] Unit(double[] a)
        {
            double norm = Math.Sqrt(Dot(a, a));
            return new[] { a[0] / norm, a[1] / norm, a[2] / norm };
        }

        internal static double[] Minus(double[] a, double[] b)
        {
            return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        }

        // Angle in degrees between two directions.
        internal static double Angle(double[] a, double[] b)
        {
            return Deg(Math.Acos(Math.Max(-1, Math.Min(1, Dot(Unit(a), Unit(b))))));
        }

        // A point of the rotating Earth, a sphere, at a geocentric latitude and longitude in degrees and a radius in km.
        internal static double[] Fixed(double lat, double lon, double radius)
        {
            return new[] { radius * Math.Cos(Rad(lat)) * Math.Cos(Rad(lon)), radius * Math.Cos(Rad(lat)) * Math.Sin(Rad(lon)), radius * Math.Sin(Rad(lat)) };
        }

        // An Earth-fixed point in J2000 at a UTC date, turned by the Greenwich mean sidereal time.
        internal static double[] FixedToInertial(double[] p, DateTime date)
        {
            double gmst = Rad(280.46061837 + 360.98564736629 * (date - J2000).TotalDays);
            return new[] { p[0] * Math.Cos(gmst) - p[1] * Math.Sin(gmst), p[0] * Math.Sin(gmst) + p[1] * Math.Cos(gmst), p[2] };
        }

        // Unit vector toward the Sun in J2000 at a UTC date, from the low-precision solar ephemeris.
        internal static double[] SunDirection(DateTime date)
        {
            double days = (date - J2000).TotalDays;
            double meanLongitude = 280.460 + 0.9856474 * days;
            double meanAnomaly = Rad(357.528 + 0.9856003 * days);
            double longitude = Rad(meanLongitude + 1.915 * Math.Sin(meanAnomaly) + 0.020 * Math.Sin(2 * meanAnomaly));
            double obliquity = Rad(23.439 - 0.0000004 * days);
            return new[] { Math.Cos(longitude), Math.Cos(obliquity) * Math.Sin(longitude), Math.Sin(obliquity) * Math.Sin(longitude) };
        }
    }
}
