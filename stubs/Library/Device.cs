// Stand-in for the FSx400 flowmeter itself: a table of parameter values (Device.txt beside this
// assembly) that the sequences read and write, the enumerations the views list, the response
// code each record gets, the few actions a sequence asks of the device (run hours, factory
// defaults, the front end's parameters and its default sets, kept as "set.parameter" entries),
// and the current limits that the device converts when a unit code is written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The device stand-in.</summary>
    public sealed class Device
    {
        #region Fields

        private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly Dictionary<string, string[]> _enums = new Dictionary<string, string[]>(StringComparer.Ordinal);
        private readonly Queue<int> _responses = new Queue<int>();
        private readonly Dictionary<string, object> _ownDiagnosis = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>The device's three diagnosis words (16 diagnosis bits each).</summary>
        private static readonly string[] DiagnosisWords = { "Mapper_diagDeviceStatus", "Mapper_diagDeviceStatus_2", "Mapper_diagDeviceStatus_4" };
        private readonly Dictionary<string, Dictionary<uint, float[]>> _units = new Dictionary<string, Dictionary<uint, float[]>>(StringComparer.Ordinal);
        private readonly Dictionary<string, string[]> _limitObjects = new Dictionary<string, string[]>(StringComparer.Ordinal);
        private readonly List<string> _changed = new List<string>();

        #endregion

        /// <summary>
        /// Loads the device's table from a file of "name = value" lines; "enum NAME = a;b;c" lists an
        /// enumeration, "unit UNITITEM = code:factor:offset;..." the conversions of a unit item's codes
        /// and "limits UNITITEM = object;..." the objects whose current limits are in that unit.
        /// </summary>
        public Device(string tableFile)
        {
            if (tableFile == null || !File.Exists(tableFile))
                return;
            foreach (string raw in File.ReadAllLines(tableFile))
            {
                string line = raw.Trim();
                int equals = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal) || equals < 0)
                    continue;
                string name = line.Substring(0, equals).Trim();
                string text = line.Substring(equals + 1).Trim();
                if (name.StartsWith("enum ", StringComparison.Ordinal))
                    _enums[name.Substring(5).Trim()] = text.Split(';');
                else if (name.StartsWith("unit ", StringComparison.Ordinal))
                    _units[name.Substring(5).Trim()] = ParseUnits(text);
                else if (name.StartsWith("limits ", StringComparison.Ordinal))
                    _limitObjects[name.Substring(7).Trim()] = text.Split(';');
                else
                    _values[name] = Parse(text);
            }
        }

        /// <summary>The table beside the stand-in assembly.</summary>
        public static string DefaultTableFile
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location), "Device.txt"); }
        }

        #region Values

        /// <summary>True when the device holds a parameter of that name.</summary>
        public bool Knows(string name)
        {
            return name != null && _values.ContainsKey(name);
        }

        /// <summary>The device's value of a parameter.</summary>
        public object Read(string name)
        {
            object value;
            return _values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>Writes a parameter in the device; a new unit code converts the current limits measured in it.</summary>
        public void Write(string name, object value)
        {
            object old = Read(name);
            _values[name] = value;
            Dictionary<uint, float[]> units;
            string[] objects;
            if (Equals(old, value) || !_units.TryGetValue(name, out units) || !_limitObjects.TryGetValue(name, out objects))
                return;
            float[] from;
            float[] to;
            if (!units.TryGetValue(Convert.ToUInt32(old, CultureInfo.InvariantCulture), out from) || !units.TryGetValue(Convert.ToUInt32(value, CultureInfo.InvariantCulture), out to))
                return;
            foreach (string objectName in objects)
            {
                foreach (string prefix in new[] { "&&CurrentLimitMin&&", "&&CurrentLimitMax&&" })
                {
                    if (!Knows(prefix + objectName))
                        continue;
                    float inBase = (Convert.ToSingle(Read(prefix + objectName), CultureInfo.InvariantCulture) - from[1]) / from[0];
                    Set(prefix + objectName, inBase * to[0] + to[1]);
                }
            }
        }

        /// <summary>Sets a value the device changed by itself; the manager takes it into the items after the sequence.</summary>
        private void Set(string name, object value)
        {
            Write(name, value);
            if (!_changed.Contains(name))
                _changed.Add(name);
        }

        /// <summary>The names of the values the device changed by itself since the last call.</summary>
        internal string[] TakeChanged()
        {
            string[] names = _changed.ToArray();
            _changed.Clear();
            return names;
        }

        /// <summary>The item type that fits a parameter's value.</summary>
        public DataTypeId TypeOf(string name)
        {
            object value = Read(name);
            if (value is float) return DataTypeId.Float;
            if (value is string) return DataTypeId.String;
            return DataTypeId.UInt32;
        }

        /// <summary>The texts of an enumeration of the device description, or an empty list.</summary>
        public string[] Enumeration(string name)
        {
            string[] texts;
            return name != null && _enums.TryGetValue(name, out texts) ? texts : new string[0];
        }

        /// <summary>Parses "code:factor:offset;...": a value in the unit is the base value * factor + offset.</summary>
        private static Dictionary<uint, float[]> ParseUnits(string text)
        {
            Dictionary<uint, float[]> units = new Dictionary<uint, float[]>();
            foreach (string entry in text.Split(';'))
            {
                string[] parts = entry.Split(':');
                units[uint.Parse(parts[0], CultureInfo.InvariantCulture)] = new[] { float.Parse(parts[1], CultureInfo.InvariantCulture), float.Parse(parts[2], CultureInfo.InvariantCulture) };
            }
            return units;
        }

        private static object Parse(string text)
        {
            uint whole;
            if (uint.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out whole))
                return whole;
            float real;
            if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out real))
                return real;
            return text.Trim('"');
        }

        #endregion

        #region Records and sequences

        /// <summary>Queues the response code that the next record gets (0 when none is queued).</summary>
        public void QueueResponse(int responseCode)
        {
            _responses.Enqueue(responseCode);
        }

        /// <summary>Answers a record of a command: [command, response code].</summary>
        internal int[] Answer(int command)
        {
            return new[] { command, _responses.Count > 0 ? _responses.Dequeue() : 0 };
        }

        /// <summary>What the device does at the end of a sequence beside taking the written values.</summary>
        internal void Execute(string sequenceName, AppletItemManager manager)
        {
            switch (sequenceName)
            {
                case "ResetTransmitterRunHours":
                    Set("Coordinator_totalWorkingTimeHour", 0u);
                    return;
                case "ResetSensorRunHours":
                    Set("Coordinator_frontendOperationHour", 0u);
                    return;
                case "SaveAsFactoryDefault":
                    // Saved factory defaults are replaced only when the force-replace choice is set.
                    if (Convert.ToUInt32(Read("Coordinator_forceReplace"), CultureInfo.InvariantCulture) != 0)
                        CopySet("FactDef.", string.Empty, "FactDef.");
                    return;
                case "ResetToFactoryDefault":
                    CopySet("FactDef.", "FactDef.", string.Empty);
                    return;
                case "ReadFEParameters":
                    CopySet("FE.", "FE.", string.Empty);
                    return;
                case "WriteFEParameters":
                    CopySet("FE.", string.Empty, "FE.");
                    return;
                case "SaveFEAsCustomerDefault":
                    CopySet("FE.", "FE.", "FECustDef.");
                    return;
                case "SaveFEAsFactoryDefault":
                    CopySet("FE.", "FE.", "FEFactDef.");
                    return;
                case "ResetFEToCustomerDefault":
                    CopySet("FE.", "FECustDef.", "FE.");
                    CopySet("FE.", "FE.", string.Empty);
                    return;
                case "ResetFEToFactoryDefault":
                    CopySet("FE.", "FEFactDef.", "FE.");
                    CopySet("FE.", "FE.", string.Empty);
                    return;
                case "SELF_DIAGNOSIS_CHECK":
                    // The request is a command, not a parameter the device keeps: the self check
                    // answers it with its result (0: passed).
                    manager.SetValue("SELF_DIAGNOSIS", Read("SELF_DIAGNOSIS_RESULT"));
                    return;
                case "WRITE_DIAG_SIMLN_MODE":
                    // Switching the diagnosis simulation on keeps the device's own diagnosis words
                    // (the simulation then writes them); switching it off brings them back.
                    bool simulating = Convert.ToUInt32(Read("Mapper_diagSimulationType"), CultureInfo.InvariantCulture) != 0;
                    foreach (string word in DiagnosisWords)
                    {
                        if (simulating && !_ownDiagnosis.ContainsKey(word))
                            _ownDiagnosis[word] = Read(word);
                        else if (!simulating && _ownDiagnosis.ContainsKey(word))
                        {
                            Set(word, _ownDiagnosis[word]);
                            _ownDiagnosis.Remove(word);
                        }
                    }
                    return;
                case "StartUserAdjust":
                    // The user's auto zero: a written request is taken and the adjustment reported done.
                    if (Equals(Read("ElettronicServices_writeAutoZero"), 1u))
                    {
                        Set("ElettronicServices_writeAutoZero", 0u);
                        Set("ElettronicServices_autozeroStatus", 0u);
                    }
                    return;
            }
        }

        /// <summary>
        /// For each parameter of a set (the entries named "set.parameter"), copies the value kept
        /// under one prefix to the other; the empty prefix is the parameter itself. A value that
        /// is not kept is not copied.
        /// </summary>
        private void CopySet(string set, string from, string to)
        {
            foreach (string key in new List<string>(_values.Keys))
            {
                if (!key.StartsWith(set, StringComparison.Ordinal))
                    continue;
                string name = key.Substring(set.Length);
                if (Knows(from + name))
                    Set(to + name, Read(from + name));
            }
        }

        #endregion
    }
}
