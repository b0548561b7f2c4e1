// Stand-in for the module maker's LinkCommunication library and for the Link modules behind it.
// A module is a file named after its port (COM3, say) in the folder that the environment variable
// LINK_DEVICES names, holding its parameters as KEY=VALUE lines (the ParamKey names). Requests are
// answered later from the listening thread, as over a serial link.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using LinkCommunication.Core;
using LinkCommunication.Core.Enum;
using LinkCommunication.Core.Request;

namespace LinkCommunication.Core.Enum
{
    public enum DaughterboardType { None, Wifi, Eth }

    public enum ParamKey { SERIAL_ID, DAUGHTERBOARD_TYPE, SSID, WPA_KEY, DHCP, IP, MASK, GATEWAY, DNS1, DNS2 }

    public enum ErrorCodes { INVALID_VALUE, NO_RESPONSE }
}

namespace LinkCommunication.Core.Request
{
    /// <summary>Addresses one parameter of the module: its structure and its identifier in it.</summary>
    public class RequestData
    {
        public RequestData(byte structure, byte identifier)
        {
            Structure = structure;
            Identifier = identifier;
        }

        public byte Structure { get; private set; }
        public byte Identifier { get; private set; }
    }
}

namespace LinkCommunication.Core
{
    public static class MsgConstants
    {
        public static class Response
        {
            public const string TRUE = "TRUE";
            public const string FALSE = "FALSE";
        }
    }

    public static class DataFormat
    {
        /// <summary>Four dot-separated numbers from 0 to 255.</summary>
        public static bool IsValidIp(string value)
        {
            string[] parts = (value ?? "").Split('.');
            byte part;
            return parts.Length == 4 && parts.All(p => p.Length > 0 && p.All(char.IsDigit) && byte.TryParse(p, out part));
        }
    }

    public static class ParamKeyTool
    {
        // Structure 0 is the system, 1 the Wi-Fi board and 2 the Ethernet settings; the identifier
        // is the parameter's place in its structure.
        private static readonly ParamKey[][] Structures =
        {
            new[] { ParamKey.SERIAL_ID, ParamKey.DAUGHTERBOARD_TYPE },
            new[] { ParamKey.SSID, ParamKey.WPA_KEY },
            new[] { ParamKey.DHCP, ParamKey.IP, ParamKey.MASK, ParamKey.GATEWAY, ParamKey.DNS1, ParamKey.DNS2 }
        };

        public static ParamKey GetKey(byte structure, byte identifier)
        {
            return Structures[structure][identifier];
        }

        internal static RequestData GetRequest(ParamKey key)
        {
            byte structure = (byte)Array.FindIndex(Structures, s => s.Contains(key));
            return new RequestData(structure, (byte)Array.IndexOf(Structures[structure], key));
        }
    }
}

namespace LinkCommunication.Communication
{
    public interface IManager
    {
        List<string> GetConnectedPorts();
        void StartListening();
        void Connect(string port);
        void Close();

        void ReadSerialID(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadDaughterboardType(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadWifiSSID(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadWifiKeyWPA(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthDHCP(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthIP(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthMASK(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthGateway(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthDns1(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);
        void ReadEthDns2(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback);

        void WriteWifiSSID(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteWifiKeyWPA(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthDHCP(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthIP(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthMASK(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthGateway(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthDns1(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
        void WriteEthDns2(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback);
    }

    public class UsbManager : IManager
    {
        private readonly BlockingCollection<Action> _requests = new BlockingCollection<Action>();
        private string _deviceFile;

        private static string DevicesFolder
        {
            get { return Environment.GetEnvironmentVariable("LINK_DEVICES") ?? ""; }
        }

        public List<string> GetConnectedPorts()
        {
            if (!Directory.Exists(DevicesFolder))
            {
                return new List<string>();
            }
            return Directory.GetFiles(DevicesFolder).Select(Path.GetFileName).OrderBy(port => port).ToList();
        }

        public void StartListening()
        {
            new Thread(() =>
            {
                foreach (Action request in _requests.GetConsumingEnumerable())
                {
                    // The time a request and its answer take on the serial link.
                    Thread.Sleep(10);
                    request();
                }
            }) { IsBackground = true }.Start();
        }

        public void Connect(string port)
        {
            _deviceFile = Path.Combine(DevicesFolder, port);
        }

        public void Close()
        {
            _requests.CompleteAdding();
        }

        public void ReadSerialID(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.SERIAL_ID, callback, errorCallback); }
        public void ReadDaughterboardType(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.DAUGHTERBOARD_TYPE, callback, errorCallback); }
        public void ReadWifiSSID(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.SSID, callback, errorCallback); }
        public void ReadWifiKeyWPA(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.WPA_KEY, callback, errorCallback); }
        public void ReadEthDHCP(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.DHCP, callback, errorCallback); }
        public void ReadEthIP(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.IP, callback, errorCallback); }
        public void ReadEthMASK(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.MASK, callback, errorCallback); }
        public void ReadEthGateway(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.GATEWAY, callback, errorCallback); }
        public void ReadEthDns1(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.DNS1, callback, errorCallback); }
        public void ReadEthDns2(Action<string> callback, Action<ErrorCodes, RequestData> errorCallback) { Read(ParamKey.DNS2, callback, errorCallback); }

        public void WriteWifiSSID(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.SSID, value, callback, errorCallback); }
        public void WriteWifiKeyWPA(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.WPA_KEY, value, callback, errorCallback); }
        public void WriteEthDHCP(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.DHCP, value, callback, errorCallback); }
        public void WriteEthIP(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.IP, value, callback, errorCallback); }
        public void WriteEthMASK(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.MASK, value, callback, errorCallback); }
        public void WriteEthGateway(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.GATEWAY, value, callback, errorCallback); }
        public void WriteEthDns1(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.DNS1, value, callback, errorCallback); }
        public void WriteEthDns2(Action<string> callback, string value, Action<ErrorCodes, RequestData> errorCallback) { Write(ParamKey.DNS2, value, callback, errorCallback); }

        private void Read(ParamKey key, Action<string> callback, Action<ErrorCodes, RequestData> errorCallback)
        {
            string file = _deviceFile;
            _requests.Add(() =>
            {
                Dictionary<string, string> values = Load(file);
                string value;
                if (values == null)
                {
                    errorCallback(ErrorCodes.NO_RESPONSE, ParamKeyTool.GetRequest(key));
                    return;
                }
                values.TryGetValue(key.ToString(), out value);
                callback(value ?? "");
            });
        }

        private void Write(ParamKey key, string value, Action<string> callback, Action<ErrorCodes, RequestData> errorCallback)
        {
            string file = _deviceFile;
            _requests.Add(() =>
            {
                Dictionary<string, string> values = Load(file);
                if (values == null)
                {
                    errorCallback(ErrorCodes.NO_RESPONSE, ParamKeyTool.GetRequest(key));
                }
                else if (!IsAccepted(key, value))
                {
                    errorCallback(ErrorCodes.INVALID_VALUE, ParamKeyTool.GetRequest(key));
                }
                else
                {
                    values[key.ToString()] = value;
                    File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
                    callback("ACK");
                }
            });
        }

        /// <summary>The module's parameters, or null where no module answers on the port.</summary>
        private static Dictionary<string, string> Load(string file)
        {
            if (file == null || !File.Exists(file))
            {
                return null;
            }
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(file).Where(l => l.Contains("=")))
            {
                int equals = line.IndexOf('=');
                values[line.Substring(0, equals).Trim()] = line.Substring(equals + 1);
            }
            return values;
        }

        /// <summary>The checks the module makes before it stores a value.</summary>
        private static bool IsAccepted(ParamKey key, string value)
        {
            switch (key)
            {
                case ParamKey.SSID:
                    return value != null && value.Length >= 1 && value.Length <= 32;
                case ParamKey.WPA_KEY:
                    return value != null && value.Length >= 8 && value.Length <= 63;
                case ParamKey.DHCP:
                    return value == MsgConstants.Response.TRUE || value == MsgConstants.Response.FALSE;
                default:
                    return DataFormat.IsValidIp(value);
            }
        }
    }
}
