// Stand-in for the FSx400 flowmeter itself: a table of parameter values (Device.txt beside this
// assembly) that the sequences read and write, the enumerations the views list, the response
// code each record gets, and the few actions a sequence asks of the device.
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

        #endregion

        /// <summary>Loads the device's table from a file of "name = value" lines; "enum NAME = a;b;c" lists an enumeration.</summary>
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

        /// <summary>Writes a parameter in the device.</summary>
        public void Write(string name, object value)
        {
            _values[name] = value;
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
            if (sequenceName == "StartUserAdjust")
            {
                // The zero adjustment succeeds; its status (0: executed OK) is reported back.
                Write("ElettronicServices_autozeroStatus", 0u);
                AppletItem status = manager.ByName("ElettronicServices_autozeroStatus");
                if (status != null)
                    manager.Put(status, 0u, 0);
            }
        }

        #endregion
    }
}
