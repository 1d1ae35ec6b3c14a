// Stand-in for the host application's shared settings and helpers (PanelPilot namespace):
// only the members the parts call. Every folder is made under this machine's temp folder.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.IO.Ports;

namespace PanelPilot
{
    public static class globalclass
    {
        public enum frompreview { nothing = 0, load = 2 }
        public enum Progstates { normal = 0, readonly_mode = 2 }

        /// <summary>The meter's settings, one slot each; each part has its own slot map.</summary>
        public static ArrayList globalvars = new ArrayList();
        /// <summary>0 user-driven, 1 plain opening, 2 saved configuration replayed, 3 form re-entered by Back.</summary>
        public static int actionFlag;
        public static int pluginType = 1;
        public static int formOn;
        public static bool requirescreen;
        public static bool resultbool;
        public static string versionNo = "1.0";
        public static string meterimage = "meter.bmp";
        public static string openfilepath = "";
        /// <summary>The host's own folder; the others lie in it.</summary>
        public static readonly string hostpath = Path.Combine(Path.GetTempPath(), "PanelPilot");
        public static string temppath = Path.Combine(hostpath, "work");
        public static string savepath = Path.Combine(hostpath, "saved");
        public static string splashpath = hostpath;
    }

    public static class BM_Functions
    {
        /// <summary>The file name with its extension: the part after the last separator.</summary>
        public static string getFilename(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        /// <summary>The folder that holds the file, with no trailing separator.</summary>
        public static string getFilepath(string path)
        {
            int i = path.LastIndexOfAny(new[] { '\\', '/' });
            return i < 0 ? "" : path.Substring(0, i);
        }
    }

    public static class bmrFunctions
    {
        public static string resultsPath()
        {
            return globalclass.hostpath;
        }
    }

    public static class HexEncoding
    {
        /// <summary>Decodes pairs of hex digits, skipping any other character; discarded counts the skipped ones.</summary>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            discarded = 0;
            var digits = new System.Text.StringBuilder();
            foreach (char c in hexString)
            {
                if (Uri.IsHexDigit(c)) digits.Append(c);
                else discarded++;
            }
            if (digits.Length % 2 != 0)
            {
                digits.Length--;
                discarded++;
            }
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(digits.ToString(i * 2, 2), NumberStyles.HexNumber);
            return bytes;
        }
    }

    /// <summary>Stand-in for the host's serial link to a meter: the ports of this machine.</summary>
    public static class combits
    {
        public static string[] getpossibles()
        {
            return SerialPort.GetPortNames();
        }

        public static string getcommport(int i)
        {
            string[] ports = SerialPort.GetPortNames();
            return i < ports.Length ? ports[i] : null;
        }

        /// <summary>Opens the port: 0 = no meter there, 2 = found. No hardware is checked, so 1 (incompatible) never comes.</summary>
        public static int initialiseComm(string port, SerialPort sp, int timeoutSeconds, bool checkHardware, string message)
        {
            try
            {
                sp.PortName = port;
                sp.ReadTimeout = timeoutSeconds * 1000;
                sp.Open();
                return 2;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }

    /// <summary>Receives a file sent by XModem (128-byte blocks with an 8-bit checksum).</summary>
    public class XModemReceive
    {
        const byte SOH = 1, EOT = 4, ACK = 6, NAK = 21;
        readonly SerialPort port;

        public XModemReceive(SerialPort p)
        {
            port = p;
        }

        /// <summary>The received bytes, or null when the transfer fails. trimPadding drops the trailing 0x1A fill.</summary>
        public byte[] Receive(bool trimPadding)
        {
            var data = new MemoryStream();
            byte expected = 1;
            try
            {
                port.Write(new[] { NAK }, 0, 1);
                while (true)
                {
                    int head = port.ReadByte();
                    if (head == EOT)
                    {
                        port.Write(new[] { ACK }, 0, 1);
                        break;
                    }
                    if (head != SOH) return null;
                    byte[] block = new byte[131];
                    for (int got = 0; got < block.Length;)
                        got += port.Read(block, got, block.Length - got);
                    byte sum = 0;
                    for (int i = 2; i < 130; i++) sum += block[i];
                    bool good = block[0] == (byte)~block[1] && sum == block[130];
                    if (good && block[0] == expected)
                    {
                        data.Write(block, 2, 128);
                        expected++;
                    }
                    port.Write(new[] { good ? ACK : NAK }, 0, 1);
                }
            }
            catch (Exception)
            {
                return null;
            }
            byte[] result = data.ToArray();
            int length = result.Length;
            while (trimPadding && length > 0 && result[length - 1] == 0x1A) length--;
            Array.Resize(ref result, length);
            return result;
        }
    }
}

// Namespaces the parts import with nothing used from them.
namespace PanelPilot.validation_classes { public class Placeholder { } }
namespace Panel_Pilot_Framework.BM_Framework { public class Placeholder { } }
namespace Panel_Pilot { public class Placeholder { } }
namespace PluginInterface { public class Placeholder { } }
namespace PPCommon.Data { public class Placeholder { } }
namespace PPSplashScreen { public class Placeholder { } }
namespace ELAN { public class Placeholder { } }
namespace PanelPilotConversions { public class Placeholder { } }
namespace alarmLib { public class Placeholder { } }
namespace Metrics { public class Placeholder { } }
