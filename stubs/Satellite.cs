// Stand-in for STK Engine (AGI.STKObjects): the satellite, its HPOP propagator, initial state, attitude, display settings and sensors, written from Form1's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using AGI.STKUtil;

namespace AGI.STKObjects
{
    public enum AgEVePropagatorType
    {
        ePropagatorHPOP
    }

    public enum AgECoordinateSystem
    {
        eCoordinateSystemJ2000
    }

    public enum AgEOrbitStateType
    {
        eOrbitStateClassical
    }

    public enum AgEClassicalLocation
    {
        eLocationTrueAnomaly
    }

    public enum AgEClassicalSizeShape
    {
        eSizeShapeSemimajorAxis
    }

    public enum AgEOrientationAscNode
    {
        eAscNodeRAAN
    }

    public enum AgEVeProfile
    {
        eProfileFixedInAxes
    }

    public enum AgESnPattern
    {
        eSnSimpleConic,
        eSnRectangular
    }

    public enum AgESnLocation
    {
        eSnLocationCrdnPoint
    }

    public enum AgESnPointing
    {
        eSnPtFixed
    }

    public class AgSatellite : AgStkObject
    {
        public AgVeVO VO { get; } = new AgVeVO();

        public object Propagator { get; private set; }

        public object Attitude { get; } = new AgVeOrbitAttitudeStandard();

        public void SetPropagatorType(AgEVePropagatorType propagator)
        {
            // Nothing is drawn from these settings; they are only stored, where STK shows them in
            // its 3D window.
            Propagator = new AgVePropagatorHPOP(Root);
        }

        // J2000 position (km) and velocity (km/s) at seconds from the scenario epoch.
        internal double[] StateAt(double time)
        {
            return ((AgVePropagatorHPOP)Propagator).StateAt(time);
        }

        internal override List<double[]> ComputeTimeVar(string path, List<double> times)
        {
            switch (path)
            {
                case "Body Axes Orientation/VVLH":
                    return times.ConvertAll(((AgVeOrbitAttitudeStandard)Attitude).AnglesAt);
                case "Beta Angle":
                    return times.ConvertAll(t => new[] { BetaAngle(t) });
                default:
                    return base.ComputeTimeVar(path, times);
            }
        }

        // Degrees between the Sun direction and the orbit plane, positive on the side of r × v.
        private double BetaAngle(double time)
        {
            double[] state = StateAt(time);
            double[] normal = Astro.Cross(state, state.Skip(3).ToArray());
            return 90 - Astro.Angle(normal, Astro.SunDirection(Root.Date(time)));
        }
    }

    public class AgVeVO
    {
        public AgVeVODataDisplayCollection DataDisplay { get; } = new AgVeVODataDisplayCollection();

        public AgVeVOModel Model { get; } = new AgVeVOModel();
    }

    public class AgVeVODataDisplayCollection
    {
        private readonly List<AgVeVODataDisplayElement> Elements = new List<AgVeVODataDisplayElement>();

        public void RemoveAll()
        {
            Elements.Clear();
        }

        public AgVeVODataDisplayElement Add(string name)
        {
            AgVeVODataDisplayElement element = new AgVeVODataDisplayElement { Name = name };
            Elements.Add(element);
            return element;
        }
    }

    public class AgVeVODataDisplayElement
    {
        internal string Name;

        public int X { get; set; }

        public int Y { get; set; }
    }

    public class AgVeVOModel
    {
        public double ScaleValue { get; set; }

        public AgVeVODetailThreshold DetailThreshold { get; } = new AgVeVODetailThreshold();
    }

    public class AgVeVODetailThreshold
    {
        public double All { get; set; }
    }

    public interface IAgVePropagatorHPOP
    {
        AgVeHPOPForceModel ForceModel { get; }
        AgVeInitialState InitialState { get; }
        object StartTime { get; set; }
        object StopTime { get; set; }
        double Step { get; set; }
        void Propagate();
    }

    public class AgVePropagatorHPOP : IAgVePropagatorHPOP
    {
        private readonly AgStkObjectRootClass Root;
        private double Start;
        private double Stop;
        // The states at Start, Start + Step, ..., up to Stop or just past it.
        private List<double[]> Ephemeris;

        internal AgVePropagatorHPOP(AgStkObjectRootClass root)
        {
            Root = root;
            InitialState = new AgVeInitialState(root);
        }

        public AgVeHPOPForceModel ForceModel { get; } = new AgVeHPOPForceModel();

        public AgVeInitialState InitialState { get; private set; }

        public object StartTime
        {
            get { return Root.WriteTime(Start); }
            set { Start = Root.ReadTime(value); }
        }

        public object StopTime
        {
            get { return Root.WriteTime(Stop); }
            set { Stop = Root.ReadTime(value); }
        }

        public double Step { get; set; }

        // Fixed-step RK4 from the initial state: point-mass gravity, plus J2 from degree 2 on. Tides, drag and solar pressure are kept, not modelled.
        public void Propagate()
        {
            // The initial state is placed at StartTime, and the Epoch set on the orbit
            // representation is not used, unlike STK, which propagates from that epoch.
            Ephemeris = new List<double[]> { InitialState.Representation.State };
            int steps = (int)Math.Ceiling((Stop - Start) / Step);
            for (int k = 0; k < steps; k++)
            {
                Ephemeris.Add(Integrate(Ephemeris[k], Step));
            }
        }

        internal double[] StateAt(double time)
        {
            int k = Math.Max(0, Math.Min(Ephemeris.Count - 1, (int)Math.Floor((time - Start) / Step)));
            return Integrate(Ephemeris[k], time - Start - k * Step);
        }

        // 1 plus the ascending-node crossings from StartTime to a time.
        internal int Revolution(double time)
        {
            int revolution = 1;
            for (int k = 1; k < Ephemeris.Count && Start + k * Step <= time; k++)
            {
                if (Ephemeris[k - 1][2] < 0 && Ephemeris[k][2] >= 0)
                {
                    revolution++;
                }
            }
            return revolution;
        }

        private double[] Integrate(double[] state, double dt)
        {
            double[] k1 = Derivative(state);
            double[] k2 = Derivative(Advance(state, k1, dt / 2));
            double[] k3 = Derivative(Advance(state, k2, dt / 2));
            double[] k4 = Derivative(Advance(state, k3, dt));
            double[] next = new double[6];
            for (int i = 0; i < 6; i++)
            {
                next[i] = state[i] + dt / 6 * (k1[i] + 2 * k2[i] + 2 * k3[i] + k4[i]);
            }
            return next;
        }

        private static double[] Advance(double[] state, double[] rate, double dt)
        {
            double[] next = new double[6];
            for (int i = 0; i < 6; i++)
            {
                next[i] = state[i] + rate[i] * dt;
            }
            return next;
        }

        private double[] Derivative(double[] s)
        {
            double r2 = Astro.Dot(s, s);
            double r = Math.Sqrt(r2);
            double[] rate = { s[3], s[4], s[5], -Astro.Mu * s[0] / (r2 * r), -Astro.Mu * s[1] / (r2 * r), -Astro.Mu * s[2] / (r2 * r) };
            // Only MaxDegree is read, and any degree above 2 still adds just J2; MaxOrder is
            // ignored, whereas HPOP uses the gravity field up to the degree and order that are
            // set.
            if (ForceModel.CentralBodyGravity.MaxDegree >= 2)
            {
                double f = 1.5 * Astro.J2 * Astro.Mu * Astro.EarthRadius * Astro.EarthRadius / (r2 * r2 * r);
                double z2 = 5 * s[2] * s[2] / r2;
                rate[3] += f * s[0] * (z2 - 1);
                rate[4] += f * s[1] * (z2 - 1);
                rate[5] += f * s[2] * (z2 - 3);
            }
            return rate;
        }
    }

    public class AgVeHPOPForceModel
    {
        public AgVeHPOPCentralBodyGravity CentralBodyGravity { get; } = new AgVeHPOPCentralBodyGravity();

        public AgVeHPOPForce Drag { get; } = new AgVeHPOPForce();

        public AgVeHPOPForce SolarRadiationPressure { get; } = new AgVeHPOPForce();
    }

    public class AgVeHPOPCentralBodyGravity
    {
        public bool UseOceanTides { get; set; }

        public bool UseSolidTides { get; set; }

        public int MaxDegree { get; set; }

        public int MaxOrder { get; set; }
    }

    public class AgVeHPOPForce
    {
        public bool Use { get; set; }
    }

    public class AgVeInitialState
    {
        internal AgVeInitialState(AgStkObjectRootClass root)
        {
            Representation = new AgOrbitState(root);
        }

        public AgOrbitState Representation { get; private set; }
    }

    public class AgOrbitState
    {
        private readonly AgStkObjectRootClass Root;
        private double EpochTime;
        // J2000 position (km) and velocity (km/s).
        internal double[] State;

        internal AgOrbitState(AgStkObjectRootClass root)
        {
            Root = root;
        }

        public object Epoch
        {
            get { return Root.WriteTime(EpochTime); }
            set { EpochTime = Root.ReadTime(value); }
        }

        /// <summary>
        /// The argument is ignored and a new, blank classical state is returned, not the current
        /// state converted to classical elements as in STK; it takes effect only once it is handed
        /// back to Assign.
        /// </summary>
        public object ConvertTo(AgEOrbitStateType type)
        {
            return new AgOrbitStateClassical();
        }

        public void Assign(IAgOrbitStateClassical classical)
        {
            IAgClassicalSizeShapeSemimajorAxis size = (IAgClassicalSizeShapeSemimajorAxis)classical.SizeShape;
            double a = size.SemiMajorAxis;
            double e = size.Eccentricity;
            double anomaly = Astro.Rad(((IAgClassicalLocationTrueAnomaly)classical.Location).Value);
            double node = Astro.Rad(((IAgOrientationAscNodeRAAN)classical.Orientation.AscNode).Value);
            double perigee = Astro.Rad(classical.Orientation.ArgOfPerigee);
            double inclination = Astro.Rad(classical.Orientation.Inclination);
            double p = a * (1 - e * e);
            double r = p / (1 + e * Math.Cos(anomaly));
            double v = Math.Sqrt(Astro.Mu / p);
            // The perifocal axes P (toward perigee) and Q in J2000.
            double[] axisP =
            {
                Math.Cos(node) * Math.Cos(perigee) - Math.Sin(node) * Math.Sin(perigee) * Math.Cos(inclination),
                Math.Sin(node) * Math.Cos(perigee) + Math.Cos(node) * Math.Sin(perigee) * Math.Cos(inclination),
                Math.Sin(perigee) * Math.Sin(inclination)
            };
            double[] axisQ =
            {
                -Math.Cos(node) * Math.Sin(perigee) - Math.Sin(node) * Math.Cos(perigee) * Math.Cos(inclination),
                -Math.Sin(node) * Math.Sin(perigee) + Math.Cos(node) * Math.Cos(perigee) * Math.Cos(inclination),
                Math.Cos(perigee) * Math.Sin(inclination)
            };
            State = new double[6];
            for (int i = 0; i < 3; i++)
            {
                State[i] = r * Math.Cos(anomaly) * axisP[i] + r * Math.Sin(anomaly) * axisQ[i];
                State[i + 3] = -v * Math.Sin(anomaly) * axisP[i] + v * (e + Math.Cos(anomaly)) * axisQ[i];
            }
        }

        public void AssignCartesian(AgECoordinateSystem coordinateSystem, double x, double y, double z, double vx, double vy, double vz)
        {
            State = new[] { x, y, z, vx, vy, vz };
        }
    }

    public interface IAgOrbitStateClassical
    {
        AgECoordinateSystem CoordinateSystemType { get; set; }
        AgEClassicalLocation LocationType { get; set; }
        object Location { get; }
        AgEClassicalSizeShape SizeShapeType { get; set; }
        object SizeShape { get; }
        AgClassicalOrientation Orientation { get; }
    }

    public class AgOrbitStateClassical : IAgOrbitStateClassical
    {
        public AgECoordinateSystem CoordinateSystemType { get; set; }

        public AgEClassicalLocation LocationType { get; set; }

        public object Location { get; } = new AgClassicalLocationTrueAnomaly();

        public AgEClassicalSizeShape SizeShapeType { get; set; }

        public object SizeShape { get; } = new AgClassicalSizeShapeSemimajorAxis();

        public AgClassicalOrientation Orientation { get; } = new AgClassicalOrientation();
    }

    public interface IAgClassicalLocationTrueAnomaly
    {
        double Value { get; set; }
    }

    public class AgClassicalLocationTrueAnomaly : IAgClassicalLocationTrueAnomaly
    {
        public double Value { get; set; }
    }

    public interface IAgClassicalSizeShapeSemimajorAxis
    {
        double SemiMajorAxis { get; set; }
        double Eccentricity { get; set; }
    }

    public class AgClassicalSizeShapeSemimajorAxis : IAgClassicalSizeShapeSemimajorAxis
    {
        public double SemiMajorAxis { get; set; }

        public double Eccentricity { get; set; }
    }

    public class AgClassicalOrientation
    {
        public double ArgOfPerigee { get; set; }

        public AgEOrientationAscNode AscNodeType { get; set; }

        public object AscNode { get; } = new AgOrientationAscNodeRAAN();

        public double Inclination { get; set; }
    }

    public interface IAgOrientationAscNodeRAAN
    {
        double Value { get; set; }
    }

    public class AgOrientationAscNodeRAAN : IAgOrientationAscNodeRAAN
    {
        public double Value { get; set; }
    }

    public interface IAgVeOrbitAttitudeStandard
    {
        AgVeAttitudeBasic Basic { get; }
        AgVeAttitudeExternal External { get; }
    }

    public class AgVeOrbitAttitudeStandard : IAgVeOrbitAttitudeStandard
    {
        public AgVeAttitudeBasic Basic { get; } = new AgVeAttitudeBasic();

        public AgVeAttitudeExternal External { get; } = new AgVeAttitudeExternal();

        // The body axes relative to VVLH: the angles in the sequence assigned, then yaw, pitch and roll (321), in degrees.
        internal double[] AnglesAt(double time)
        {
            // External samples are held step-wise, not interpolated as STK does, and before the
            // first sample the angles are zero.
            if (External.Samples != null)
            {
                double[] held = { time, 0, 0, 0 };
                foreach (double[] sample in External.Samples.Where(s => s[0] <= time))
                {
                    held = sample;
                }
                return new[] { held[1], held[2], held[3], held[1], held[2], held[3] };
            }
            AgOrientation orientation = ((AgVeProfileFixedInAxes)Basic.Profile).Orientation;
            return orientation.Angles.Concat(orientation.YawPitchRoll()).ToArray();
        }
    }

    public class AgVeAttitudeBasic
    {
        public object Profile { get; private set; }

        public void SetProfileType(AgEVeProfile profile)
        {
            Profile = new AgVeProfileFixedInAxes();
        }
    }

    public interface IAgVeProfileFixedInAxes
    {
        AgOrientation Orientation { get; }
        string ReferenceAxes { get; set; }
    }

    public class AgVeProfileFixedInAxes : IAgVeProfileFixedInAxes
    {
        public AgOrientation Orientation { get; } = new AgOrientation();

        /// <summary>
        /// ReferenceAxes is stored but never read: AnglesAt always takes the angles as relative to
        /// VVLH, whatever axes are named here.
        /// </summary>
        public string ReferenceAxes { get; set; }
    }

    public class AgVeAttitudeExternal
    {
        // Samples "seconds-from-scenario-start yaw pitch roll" (degrees, relative to VVLH), each held until the next.
        internal List<double[]> Samples;

        public void Load(string filename)
        {
            Samples = new List<double[]>();
            // Any line that is not exactly four numbers is skipped, so keywords such as the
            // sequence or the reference axes have no effect, where STK reads these from its
            // attitude file format.
            foreach (string line in File.ReadAllLines(filename))
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                double number;
                if (words.Length == 4 && words.All(w => double.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out number)))
                {
                    Samples.Add(Array.ConvertAll(words, w => double.Parse(w, CultureInfo.InvariantCulture)));
                }
            }
        }
    }

    public interface IAgSnSimpleConicPattern
    {
        double ConeAngle { get; set; }
    }

    public class AgSnSimpleConicPattern : IAgSnSimpleConicPattern
    {
        public double ConeAngle { get; set; }
    }

    public interface IAgSnRectangularPattern
    {
        double HorizontalHalfAngle { get; set; }
        double VerticalHalfAngle { get; set; }
    }

    public class AgSnRectangularPattern : IAgSnRectangularPattern
    {
        public double HorizontalHalfAngle { get; set; }

        public double VerticalHalfAngle { get; set; }
    }

    public class AgSensor : AgStkObject
    {
        internal AgESnLocation LocationType;
        internal AgESnPointing PointingType;

        public AgESnPattern PatternType { get; private set; }

        public object Pattern { get; private set; }

        /// <summary>
        /// Location and pointing types are only recorded: Sees always looks from the satellite
        /// toward nadir, where STK places the sensor at the chosen vector-geometry point.
        /// </summary>
        public void SetLocationType(AgESnLocation location)
        {
            LocationType = location;
        }

        public void SetPointingType(AgESnPointing pointing)
        {
            PointingType = pointing;
        }

        public void SetPatternType(AgESnPattern pattern)
        {
            PatternType = pattern;
            Pattern = pattern == AgESnPattern.eSnSimpleConic ? (object)new AgSnSimpleConicPattern() : new AgSnRectangularPattern();
        }

        // Whether a J2000 point is in view at a time, looking from the satellite to nadir.
        internal bool Sees(double[] point, double time)
        {
            double[] state = ((AgSatellite)Parent).StateAt(time);
            double[] position = state.Take(3).ToArray();
            double[] sight = Astro.Minus(point, position);
            if (Astro.Dot(point, Astro.Minus(position, point)) <= 0)
            {
                return false;
            }
            // VVLH: Z toward nadir, Y along -(r × v), X = Y × Z.
            double[] z = Astro.Unit(Astro.Minus(new double[3], position));
            double[] y = Astro.Unit(Astro.Minus(new double[3], Astro.Cross(position, state.Skip(3).ToArray())));
            double[] x = Astro.Cross(y, z);
            if (PatternType == AgESnPattern.eSnSimpleConic)
            {
                return Astro.Angle(sight, z) <= ((AgSnSimpleConicPattern)Pattern).ConeAngle;
            }
            AgSnRectangularPattern rectangle = (AgSnRectangularPattern)Pattern;
            return Math.Abs(Astro.Deg(Math.Atan2(Astro.Dot(sight, x), Astro.Dot(sight, z)))) <= rectangle.HorizontalHalfAngle
                && Math.Abs(Astro.Deg(Math.Atan2(Astro.Dot(sight, y), Astro.Dot(sight, z)))) <= rectangle.VerticalHalfAngle;
        }
    }
}
