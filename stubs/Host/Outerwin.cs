// Stand-in for the host application's MDI main window: it loads one part, walks the part's
// forms.txt for Next/Back, opens its popups and stands in for the meter when a part programs it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PanelPilot;

namespace Panel_Pilot_Framework
{
    public interface IPlugin
    {
        void registerInitialRoutine(string name);
        void executePlugin();
        bool selectedPlugin();
        string disposePlugin();
        string nextfilename { get; set; }
        string previousfilename { get; set; }
    }

    public enum menuflag { nothing = 0, upload_cfg = 2 }

    /// <summary>The cover laid over the window while the next form loads.</summary>
    public class FreezeCover : Panel
    {
        public FreezeCover(Form owner)
        {
            Dock = DockStyle.Fill;
            Controls.Add(new Label { Text = "Loading…", AutoSize = true, Location = new Point(20, 20) });
            owner.Controls.Add(this);
            BringToFront();
        }

        /// <summary>Takes the cover away and repaints the forms it hid.</summary>
        public void Unfreeze(bool unfreeze)
        {
            if (!unfreeze || IsDisposed) return;
            Control owner = Parent;
            Dispose();
            foreach (Form child in ((Form)owner).MdiChildren) child.Refresh();
        }

        public void hidePic() { Visible = false; }

        public void showPic() { Visible = true; }
    }

    public class Outerwin : Form
    {
        public enum actiontype { AT_None = 0, AT_ButtonAssigning = 2 }

        public FreezeCover ff;
        public object[] allforms = new object[0];
        public bool canOpenMdichildren = true;

        Assembly part;
        /// <summary>The types of the part's DLL, then of every other DLL beside it, read once at the start.</summary>
        Type[] types = new Type[0];
        readonly List<string> forms = new List<string>();
        int position = -1;
        Form current, popup;
        readonly StatusStrip status = new StatusStrip();
        readonly ToolStripStatusLabel statusText = new ToolStripStatusLabel();
        readonly MenuStrip menu = new MenuStrip();

        /// <summary>Where the meter stand-in keeps what it is sent (setting "meterfolder").</summary>
        public static string MeterFolder => Setting("meterfolder", Path.Combine(globalclass.hostpath, "meter"));
        /// <summary>Where the host finds firmware and font files by name (setting "firmwarefolder").</summary>
        public static string FirmwareFolder => Setting("firmwarefolder", Path.Combine(globalclass.hostpath, "firmware"));
        static string ConfigFile => Path.Combine(globalclass.hostpath, "host.ini");

        public Outerwin()
        {
            Name = "Panel_Pilot";
            Text = "Panel Pilot (host stand-in)";
            IsMdiContainer = true;
            ClientSize = new Size(1024, 740);
            status.Items.Add(statusText);
            Controls.Add(status);
            menu.Items.Add("Restart", null, (s, e) => Restart());
            MainMenuStrip = menu;
            Controls.Add(menu);
            foreach (string folder in new[] { globalclass.hostpath, globalclass.temppath, Path.Combine(globalclass.hostpath, "saved"), MeterFolder, FirmwareFolder })
                Directory.CreateDirectory(folder);
            if (File.Exists(ConfigFile))
            {
                string[] lines = File.ReadAllLines(ConfigFile);
                if (lines.Length > 1)
                {
                    if (lines[0] != "") globalclass.savepath = lines[0];
                    if (lines[1] != "") globalclass.splashpath = lines[1];
                }
            }
            // The meter picture the forms draw on until a colour step writes its own.
            string meter = globalclass.temppath + "\\" + globalclass.meterimage;
            if (!File.Exists(meter))
                using (var blank = new Bitmap(320, 240))
                using (var g = Graphics.FromImage(blank))
                {
                    g.Clear(Color.White);
                    blank.Save(meter, System.Drawing.Imaging.ImageFormat.Bmp);
                }
        }

        static string Setting(string key, string fallback)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? fallback : value;
        }

        /// <summary>Loads a part's DLL and its forms.txt, then starts its PluginClass.</summary>
        public void LoadPart(string dllPath)
        {
            part = Assembly.LoadFrom(dllPath);
            string folder = Path.GetDirectoryName(dllPath);
            types = new[] { part }.Concat(Directory.GetFiles(folder, "*.dll").Select(Assembly.LoadFrom).Where(a => a != part))
                .SelectMany(Types).ToArray();
            string list = Path.Combine(folder, Path.GetFileNameWithoutExtension(dllPath) + ".forms.txt");
            if (File.Exists(list))
                forms.AddRange(File.ReadAllLines(list).Select(l => l.Trim()).Where(l => l.Length > 0));
            allforms = new object[forms.Count];
            globalclass.actionFlag = 1;
            StartPlugin();
        }

        /// <summary>
        /// The host's restart: closes the part's forms and starts the part again as a saved configuration
        /// being loaded (actionFlag 2), over the settings held in memory.
        /// </summary>
        public void Restart()
        {
            if (part == null) return;
            CloseAll();
            globalclass.actionFlag = 2;
            StartPlugin();
        }

        void StartPlugin()
        {
            var plugin = (IPlugin)Activator.CreateInstance(part.GetType("Panel_Pilot_Framework.PluginClass", true));
            plugin.registerInitialRoutine(part.GetName().Name);
            plugin.executePlugin();
        }

        Type FindType(string name, Type baseType)
        {
            return types.FirstOrDefault(t => baseType.IsAssignableFrom(t) && (t.FullName == name || t.Name == name));
        }

        static Type[] Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        public void registerFunction(int kind, string name, float version)
        {
            Text = "Panel Pilot (host stand-in) - " + name + " " + version;
        }

        public Form openChildForm(Form f, bool modal)
        {
            int at = forms.FindIndex(n => n == f.GetType().Name || n == f.GetType().FullName);
            if (at >= 0) globalclass.formOn = at;
            return Open(f, at < 0 ? position : at);
        }

        Form Open(Form f, int at)
        {
            Form previous = current;
            position = at;
            current = f;
            f.MdiParent = this;
            LoadImagesInPlace(f);
            f.Show();
            if (at >= 0) allforms[at] = f;
            if (previous != null && previous != f) previous.Close();
            return f;
        }

        /// <summary>
        /// Mono loads a PictureBox's ImageLocation asynchronously through a Uri, which turns the
        /// "\\" the parts join paths with into "/"; loading at once reads the path as it is given.
        /// </summary>
        static void LoadImagesInPlace(Control control)
        {
            if (control is PictureBox box) box.WaitOnLoad = true;
            foreach (Control child in control.Controls) LoadImagesInPlace(child);
        }

        bool Move(int at)
        {
            if (at < 0 || at >= forms.Count) return false;
            Type type = FindType(forms[at], typeof(Form));
            if (type == null) return false;
            globalclass.formOn = at;
            if (ff == null || ff.IsDisposed) ff = new FreezeCover(this);
            try
            {
                Open((Form)Activator.CreateInstance(type), at);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return false;
            }
            return true;
        }

        public bool showNextForm()
        {
            if (globalclass.actionFlag != 2) globalclass.actionFlag = 1;
            else if (position + 1 == forms.Count)
            {
                // A loaded configuration has reached the part's last form: the user takes over there.
                globalclass.actionFlag = 0;
                ff?.Unfreeze(true);
                ff = null;
                return true;
            }
            return Move(position + 1);
        }

        public bool showPrevForm()
        {
            globalclass.actionFlag = 3;
            return Move(position - 1);
        }

        void CloseAll()
        {
            hidepopup();
            foreach (Form f in MdiChildren) f.Close();
            ff?.Unfreeze(true);
            ff = null;
            current = null;
            position = -1;
        }

        public void cancelprocess()
        {
            CloseAll();
            statusText.Text = "Cancelled";
        }

        public void finishprocess()
        {
            CloseAll();
            statusText.Text = "Finished";
        }

        public void saveconfig()
        {
            File.WriteAllLines(ConfigFile, new[] { globalclass.savepath, globalclass.splashpath });
        }

        public bool showpopup(string formName, string ns, int x, int y, bool modal)
        {
            Type type = FindType(ns + "." + formName, typeof(Form)) ?? FindType(formName, typeof(Form));
            if (type == null) return false;
            hidepopup();
            popup = (Form)Activator.CreateInstance(type);
            popup.Owner = this;
            popup.StartPosition = FormStartPosition.Manual;
            popup.Location = new Point(Left + x, Top + y);
            if (modal) popup.ShowDialog(this);
            else popup.Show();
            return true;
        }

        public void hidepopup()
        {
            popup?.Close();
            popup = null;
        }

        /// <summary>The meter stand-in: firmware and font files found by name in the firmware folder are copied to the meter folder.</summary>
        public bool sendfirmware(string hexFile, string fontFile, string meterName, int x, int y)
        {
            foreach (string name in new[] { hexFile, fontFile }.Where(n => !string.IsNullOrEmpty(n)))
            {
                string source = Path.Combine(FirmwareFolder, name);
                if (!File.Exists(source))
                {
                    statusText.Text = "Firmware file " + name + " is not in " + FirmwareFolder;
                    return false;
                }
                string target = Path.Combine(MeterFolder, name);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(source, target, true);
            }
            statusText.Text = "Firmware sent to " + meterName;
            return true;
        }

        /// <summary>
        /// The splash .bin a part saved beside the .cfg. The parts write it as folder + "\\" + the
        /// lower-cased name, which is the same file on Windows; under Mono it is another name when
        /// the .cfg path came from a file dialog (with "/").
        /// </summary>
        static string SplashBin(string cfgFile)
        {
            string bin = cfgFile.Replace(".cfg", ".bin");
            string written = BM_Functions.getFilepath(bin) + "\\" + BM_Functions.getFilename(bin).ToLower();
            return File.Exists(bin) || !File.Exists(written) ? bin : written;
        }

        /// <summary>The meter stand-in: copies the .cfg, and its splash .bin when asked, to the meter folder. "" on success, else the reason.</summary>
        public string sendfiles(string cfgFile, bool splash, string meterName, int x, int y)
        {
            var files = new List<string> { cfgFile };
            if (splash) files.Add(SplashBin(cfgFile));
            string missing = files.FirstOrDefault(f => !File.Exists(f));
            if (missing != null) return "Could not send " + BM_Functions.getFilename(missing) + " to the " + meterName + ": the file is missing.";
            foreach (string f in files)
                File.Copy(f, Path.Combine(MeterFolder, BM_Functions.getFilename(f)), true);
            statusText.Text = "Configuration sent to " + meterName;
            return "";
        }
    }
}
