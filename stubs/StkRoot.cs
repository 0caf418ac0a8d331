// Stand-in for STK Engine (AGI.STKObjects): the object root, its scenario tree, its times and its data providers, written from Form1's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace AGI.STKObjects
{
    public enum AgESTKObjectType
    {
        eAreaTarget,
        eChain,
        eCoverageDefinition,
        eFacility,
        eSatellite,
        eScenario,
        eSensor
    }

    public enum AgEScEndLoopType
    {
        eEndTime
    }

    public interface AgStkObjectRoot
    {
        AgScenario CurrentScenario { get; }
        AgStkObjectCollection Children { get; }
        AgUnitPrefsDimCollection UnitPreferences { get; }
        void NewScenario(string scenarioName);
        void CloseScenario();
        void ExecuteCommand(string command);
        void Rewind();
        void PlayForward();
        void Pause();
    }

    public class AgStkObjectRootClass : AgStkObjectRoot
    {
        private const string DateText = "yyyy/MM/dd HH:mm:ss.fff";
        // The Connect commands sent for the globe and the map: kept, with nothing to draw.
        private readonly List<string> Commands = new List<string>();
        internal bool Playing;

        public AgStkObjectRootClass()
        {
            Children = new AgStkObjectCollection(this, null);
        }

        public AgScenario CurrentScenario
        {
            get { return (AgScenario)Children.GetElements(AgESTKObjectType.eScenario).FirstOrDefault(); }
        }

        public AgStkObjectCollection Children { get; private set; }

        public AgUnitPrefsDimCollection UnitPreferences { get; } = new AgUnitPrefsDimCollection();

        public void NewScenario(string scenarioName)
        {
            Children.New(AgESTKObjectType.eScenario, scenarioName);
        }

        public void CloseScenario()
        {
            Children.Unload(AgESTKObjectType.eScenario, CurrentScenario.InstanceName);
        }

        /// <summary>
        /// Nothing runs and no result is returned, where STK executes the Connect command and fails
        /// on a bad one.
        /// </summary>
        public void ExecuteCommand(string command)
        {
            Commands.Add(command);
        }

        /// <summary>
        /// Only the Playing flag changes; no animation time is kept, so nothing moves and Rewind
        /// has no time to reset.
        /// </summary>
        public void Rewind()
        {
            Playing = false;
        }

        public void PlayForward()
        {
            Playing = true;
        }

        public void Pause()
        {
            Playing = false;
        }

        internal DateTime Date(double seconds)
        {
            return CurrentScenario.Epoch.AddSeconds(seconds);
        }

        // A time in the DateFormat unit in force as seconds from the scenario epoch.
        internal double ReadTime(object time)
        {
            if (UnitPreferences.Units["DateFormat"] == "EpSec")
            {
                return Convert.ToDouble(time);
            }
            DateTime date;
            if (!DateTime.TryParseExact(time.ToString(), DateText, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                date = DateTime.Parse(time.ToString(), CultureInfo.CurrentCulture);
            }
            return (date - CurrentScenario.Epoch).TotalSeconds;
        }

        // Seconds from the scenario epoch in the DateFormat unit in force.
        internal object WriteTime(double seconds)
        {
            if (UnitPreferences.Units["DateFormat"] == "EpSec")
            {
                return seconds;
            }
            return Date(seconds).ToString(DateText, CultureInfo.InvariantCulture);
        }
    }

    public class AgUnitPrefsDimCollection
    {
        /// <summary>
        /// Any DateFormat other than EpSec reads and writes yyyy/MM/dd text, where STK starts in
        /// UTCG and formats each date unit its own way.
        /// </summary>
        internal readonly Dictionary<string, string> Units = new Dictionary<string, string> { { "DateFormat", "YYYY/MM/DD" } };

        public void SetCurrentUnit(string dimension, string unitAbbreviation)
        {
            Units[dimension] = unitAbbreviation;
        }
    }

    public class AgStkObjectCollection
    {
        private readonly AgStkObjectRootClass Root;
        private readonly AgStkObject Owner;
        private readonly List<AgStkObject> Objects = new List<AgStkObject>();

        internal AgStkObjectCollection(AgStkObjectRootClass root, AgStkObject owner)
        {
            Root = root;
            Owner = owner;
        }

        public int Count
        {
            get { return Objects.Count; }
        }

        /// <summary>
        /// Names are not checked: a duplicate instance name adds a second object, where STK refuses
        /// it, and Unload then removes both.
        /// </summary>
        public AgStkObject New(AgESTKObjectType type, string instanceName)
        {
            AgStkObject child;
            switch (type)
            {
                case AgESTKObjectType.eScenario:
                    child = new AgScenario();
                    break;
                case AgESTKObjectType.eSatellite:
                    child = new AgSatellite();
                    break;
                case AgESTKObjectType.eSensor:
                    child = new AgSensor();
                    break;
                case AgESTKObjectType.eFacility:
                    child = new AgFacility();
                    break;
                case AgESTKObjectType.eAreaTarget:
                    child = new AgAreaTarget();
                    break;
                case AgESTKObjectType.eChain:
                    child = new AgChain();
                    break;
                default:
                    child = new AgCoverageDefinition();
                    break;
            }
            child.Root = Root;
            child.Parent = Owner;
            child.Type = type;
            child.InstanceName = instanceName;
            child.Path = (Owner == null ? "" : Owner.Path) + "/" + type.ToString().Substring(1) + "/" + instanceName;
            child.Children = new AgStkObjectCollection(Root, child);
            Objects.Add(child);
            return child;
        }

        public void Unload(AgESTKObjectType type, string instanceName)
        {
            Objects.RemoveAll(o => o.Type == type && o.InstanceName == instanceName);
        }

        public List<AgStkObject> GetElements(AgESTKObjectType type)
        {
            return Objects.FindAll(o => o.Type == type);
        }

        internal AgStkObject Find(string path)
        {
            foreach (AgStkObject o in Objects)
            {
                AgStkObject found = o.Path == path ? o : o.Children.Find(path);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    // The paths of other objects that an object is handed: a chain's objects, a coverage's assets and regions.
    public class AgObjectLinkCollection
    {
        internal readonly List<string> Paths = new List<string>();

        public void Add(string path)
        {
            Paths.Add(path);
        }

        public void RemoveAll()
        {
            Paths.Clear();
        }
    }

    public class AgStkObject
    {
        internal AgStkObjectRootClass Root;
        internal AgStkObject Parent;
        internal AgESTKObjectType Type;

        public string InstanceName { get; internal set; }

        public string Path { get; internal set; }

        public AgStkObjectCollection Children { get; internal set; }

        public AgDataProviderCollection DataProviders
        {
            get { return new AgDataProviderCollection(this); }
        }

        // The value columns of a time-varying data provider, one row per time.
        internal virtual List<double[]> ComputeTimeVar(string path, List<double> times)
        {
            throw new ArgumentException("No time-varying data provider " + path);
        }

        // The rows of an interval data provider within [start, stop].
        internal virtual List<object[]> ComputeIntervals(string path, double start, double stop)
        {
            throw new ArgumentException("No interval data provider " + path);
        }
    }

    public class AgScenario : AgStkObject
    {
        // The scenario epoch is its start: times are counted from it.
        internal DateTime Epoch;
        internal double Stop;

        public AgScenario()
        {
            Animation = new AgScAnimation(this);
        }

        public AgScAnimation Animation { get; private set; }

        public object StopTime
        {
            get { return Root.WriteTime(Stop); }
            set { Stop = Root.ReadTime(value); }
        }

        /// <summary>
        /// The epoch moves to the new start, so times already stored as seconds, such as a
        /// propagator's start and stop, shift with it, where STK keeps them as fixed dates.
        /// </summary>
        public void SetTimePeriod(object startTime, object stopTime)
        {
            Epoch = Epoch.AddSeconds(Root.ReadTime(startTime));
            StopTime = stopTime;
        }
    }

    public class AgScAnimation
    {
        private readonly AgScenario Scenario;
        private double Start;
        private double CycleTime;

        internal AgScAnimation(AgScenario scenario)
        {
            Scenario = scenario;
        }

        public object StartTime
        {
            get { return Scenario.Root.WriteTime(Start); }
            set { Start = Scenario.Root.ReadTime(value); }
        }

        public bool EnableAnimCycleTime { get; set; }

        public AgEScEndLoopType AnimCycleType { get; set; }

        public object AnimCycleTime
        {
            get { return Scenario.Root.WriteTime(CycleTime); }
            set { CycleTime = Scenario.Root.ReadTime(value); }
        }

        public double AnimStepValue { get; set; }
    }

    public class AgDataProviderCollection
    {
        private readonly AgStkObject Owner;

        internal AgDataProviderCollection(AgStkObject owner)
        {
            Owner = owner;
        }

        public AgDataPrvTimeVar GetDataPrvTimeVarFromPath(string path)
        {
            return new AgDataPrvTimeVar(Owner, path);
        }

        public AgDataPrvInterval GetDataPrvIntervalFromPath(string path)
        {
            return new AgDataPrvInterval(Owner, path);
        }
    }

    public class AgDataPrvTimeVar
    {
        private readonly AgStkObject Owner;
        private readonly string Path;

        internal AgDataPrvTimeVar(AgStkObject owner, string path)
        {
            Owner = owner;
            Path = path;
        }

        // One row at start, start + step, ..., stop: the time as text, then the provider's values.
        public AgDrResult Exec(object startTime, object stopTime, double stepTime)
        {
            double start = Owner.Root.ReadTime(startTime);
            double stop = Owner.Root.ReadTime(stopTime);
            List<double> times = new List<double>();
            for (int k = 0; start + k * stepTime <= stop + 1e-6; k++)
            {
                times.Add(start + k * stepTime);
            }
            List<double[]> values = Owner.ComputeTimeVar(Path, times);
            List<object[]> rows = new List<object[]>();
            for (int k = 0; k < times.Count; k++)
            {
                object[] row = new object[values[k].Length + 1];
                row[0] = Owner.Root.WriteTime(times[k]).ToString();
                values[k].CopyTo(row, 1);
                rows.Add(row);
            }
            return new AgDrResult(rows);
        }
    }

    public class AgDataPrvInterval
    {
        private readonly AgStkObject Owner;
        private readonly string Path;

        internal AgDataPrvInterval(AgStkObject owner, string path)
        {
            Owner = owner;
            Path = path;
        }

        public AgDrResult Exec(object startTime, object stopTime)
        {
            return new AgDrResult(Owner.ComputeIntervals(Path, Owner.Root.ReadTime(startTime), Owner.Root.ReadTime(stopTime)));
        }
    }

    public class AgDrResult
    {
        internal AgDrResult(List<object[]> rows)
        {
            DataSets = new AgDrDataSetCollection(rows);
        }

        public AgDrDataSetCollection DataSets { get; private set; }
    }

    public class AgDrDataSetCollection
    {
        private readonly List<object[]> Rows;

        internal AgDrDataSetCollection(List<object[]> rows)
        {
            Rows = rows;
        }

        // The rows as a [rows, columns] array.
        public Array ToArray()
        {
            object[,] array = new object[Rows.Count, Rows.Count == 0 ? 0 : Rows[0].Length];
            for (int i = 0; i < Rows.Count; i++)
            {
                for (int j = 0; j < Rows[i].Length; j++)
                {
                    array[i, j] = Rows[i][j];
                }
            }
            return array;
        }
    }
}
