// The start of the host stand-in: Host.exe <part folder or DLL>.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Panel_Pilot_Framework
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string dll = args.Length == 1 ? PartDll(args[0]) : null;
            if (dll == null)
            {
                Console.Error.WriteLine("usage: Host.exe <part folder or DLL>, after a build");
                return 1;
            }
            Application.EnableVisualStyles();
            // As on Windows, an exception in a form's handler is reported and the program goes on.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.ToString(), "Unhandled exception");
            var window = new Outerwin();
            window.Shown += (s, e) => window.LoadPart(dll);
            Application.Run(window);
            return 0;
        }

        /// <summary>A folder NNN_Name gives the DLL its project builds (the csproj's AssemblyName).</summary>
        static string PartDll(string arg)
        {
            string path = Path.GetFullPath(arg);
            if (File.Exists(path)) return path;
            if (!Directory.Exists(path)) return null;
            string project = Directory.GetFiles(path, "*.csproj")[0];
            Match name = Regex.Match(File.ReadAllText(project), "<AssemblyName>(.*?)</AssemblyName>");
            string dll = Path.Combine(path, "bin", "Debug", "net48", (name.Success ? name.Groups[1].Value : Path.GetFileNameWithoutExtension(project)) + ".dll");
            return File.Exists(dll) ? dll : null;
        }
    }
}
