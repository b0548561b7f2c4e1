// Stand-in for the SimpleWifi library and the computer's Wi-Fi adapter behind it. The networks in
// range are the lines of the file that the environment variable WIFI_NETWORKS names; where it is not
// set, the computer has no Wi-Fi interface and the library throws, as the real one does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SimpleWifi
{
    public class Wifi
    {
        private readonly string _networksFile;

        public Wifi()
        {
            _networksFile = Environment.GetEnvironmentVariable("WIFI_NETWORKS");
            if (string.IsNullOrEmpty(_networksFile))
            {
                throw new InvalidOperationException("No Wi-Fi interface on this computer.");
            }
        }

        public List<AccessPoint> GetAccessPoints()
        {
            return File.ReadAllLines(_networksFile)
                       .Where(line => line.Trim().Length > 0)
                       .Select(line => new AccessPoint(line.Trim()))
                       .ToList();
        }
    }

    public class AccessPoint
    {
        internal AccessPoint(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
