namespace BTV_Negociator.Tests
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>Starts the program's main window on a data file and reaches its private members.</summary>
    internal static class Program
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";

        /// <summary>Runs body on an STA thread, as the program's own UI thread is.</summary>
        public static void Sta(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() => { try { body(); } catch (Exception e) { failure = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// The form after its start (Load, then the start timer's handler) on a copy of dataFile, in a
        /// folder of its own, with the settings saved at their defaults, the given password and the
        /// given (name, value) setting pairs.
        /// </summary>
        public static Negociator Start(string password, string dataFile = "TestData.xml", params object[] settingPairs)
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.Copy(Path.IsPathRooted(dataFile) ? dataFile : Folder + dataFile, copy);
            Environment.SetEnvironmentVariable("BTV_STANDIN_DATA", copy);
            foreach (PropertyInfo setting in SettingsType.GetProperties().Where(p => p.IsDefined(typeof(DefaultSettingValueAttribute))))
            {
                string value = setting.GetCustomAttribute<DefaultSettingValueAttribute>().Value;
                Setting(setting.Name, TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString(value));
            }
            Setting("Password", password);
            for (int i = 0; i < settingPairs.Length; i += 2) Setting((string)settingPairs[i], settingPairs[i + 1]);
            SettingsType.GetMethod("Save").Invoke(SettingsType.GetProperty("Default").GetValue(null), null);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + "/";
            Directory.CreateDirectory(path);
            File.Copy(Folder + "English.txt", path + "English.txt");
            return Open(path);
        }

        /// <summary>Closes the form, which saves its settings, and starts the program again on the same folder and server.</summary>
        public static Negociator Restart(Negociator form)
        {
            string path = Get<Melmetec.Classes.ClassParameters>(form, "objPara").Path;
            form.Close();
            return Open(path);
        }

        private static Negociator Open(string path)
        {
            Negociator form = new Negociator(path);
            Get<Melmetec.Classes.ClassParameters>(form, "objPara").TimeOut = 50;
            form.Show();
            Get<System.Timers.Timer>(form, "launchNego").Stop();
            Call(form, "launchNego_Elapsed", null, null);
            return form;
        }

        /// <summary>Brings a list forward, gives it the focus and selects one of its rows, as a click does.</summary>
        public static ListView Select(Negociator form, string list, int row)
        {
            ListView view = Forward<ListView>(form, list);
            view.SelectedItems.Clear();
            view.Items[row].Selected = true;
            Application.DoEvents();
            return view;
        }

        /// <summary>Brings a control's tab pages forward and gives it the focus.</summary>
        public static T Forward<T>(Negociator form, string name) where T : Control
        {
            T target = Get<T>(form, name);
            for (Control control = target; control != null; control = control.Parent)
            {
                if (control is TabPage) ((TabControl)control.Parent).SelectedTab = (TabPage)control;
            }
            target.Focus();
            return target;
        }

        /// <summary>Presses a button as a click does: its tab forward, the focus on it.</summary>
        public static void Press(Negociator form, string button)
        {
            Forward<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The text of one column of every row of a list.</summary>
        public static string[] Column(Negociator form, string list, int column)
        {
            return Get<ListView>(form, list).Items.Cast<ListViewItem>().Select(i => i.SubItems.Count > column ? i.SubItems[column].Text : "").ToArray();
        }

        /// <summary>The program's log list, one line a row.</summary>
        public static string Log(Negociator form)
        {
            return string.Join("\n", Get<ListBox>(form, "lbLog").Items.Cast<object>());
        }

        /// <summary>A copy of the tests' data file with extra elements put into its sections: pairs of section and elements.</summary>
        public static string DataWith(params string[] sectionsAndElements)
        {
            string data = File.ReadAllText(Folder + "TestData.xml");
            for (int i = 0; i < sectionsAndElements.Length; i += 2)
            {
                data = data.Replace("<" + sectionsAndElements[i] + ">", "<" + sectionsAndElements[i] + ">" + sectionsAndElements[i + 1]);
            }
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(file, data);
            return file;
        }

        private static readonly Type SettingsType = typeof(Negociator).Assembly.GetType("BTV_Negociator.Properties.Settings");

        public static void Setting(string name, object value)
        {
            SettingsType.GetProperty(name).SetValue(SettingsType.GetProperty("Default").GetValue(null), value);
        }

        public static object Setting(string name)
        {
            return SettingsType.GetProperty(name).GetValue(SettingsType.GetProperty("Default").GetValue(null));
        }

        public static T Get<T>(object form, string name)
        {
            return (T)typeof(Negociator).GetField(name, Private).GetValue(form);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return typeof(Negociator).GetMethod(name, Private).Invoke(form, args);
        }
    }
}
