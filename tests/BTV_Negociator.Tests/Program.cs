namespace BTV_Negociator.Tests
{
    using System;
    using System.IO;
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

        /// <summary>The form after its start (Load, then the start timer's handler) on a copy of dataFile.</summary>
        public static Negociator Start(string password, string dataFile = "TestData.xml")
        {
            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.Copy(Folder + dataFile, copy);
            Environment.SetEnvironmentVariable("BTV_STANDIN_DATA", copy);
            Setting("Password", password);
            Negociator form = new Negociator(Folder);
            Get<object>(form, "objPara").GetType().GetProperty("TimeOut").SetValue(Get<object>(form, "objPara"), 50);
            form.Show();
            Call(form, "Negociator_Load", null, EventArgs.Empty);
            Get<System.Timers.Timer>(form, "launchNego").Stop();
            Call(form, "launchNego_Elapsed", null, null);
            return form;
        }

        public static void Setting(string name, object value)
        {
            Type settings = typeof(Negociator).Assembly.GetType("BTV_Negociator.Properties.Settings");
            object instance = settings.GetProperty("Default").GetValue(null);
            settings.GetProperty(name).SetValue(instance, value);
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
