// Stand-in for the Coded UI framework's playback, application and control search, which no registry serves
// and which needs Windows: it finds and drives Windows Forms windows that run in the test's own process.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UITest.Extension;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Microsoft.VisualStudio.TestTools.UITesting
{
    /// <summary>
    /// Marks a test class whose tests drive the user interface; MSTest finds it as a test class.
    /// </summary>
    public class CodedUITestAttribute : TestClassAttribute
    {
    }

    /// <summary>
    /// Sets playback up and tears it down; searches and launches need it set up.
    /// </summary>
    public static class Playback
    {
        private static readonly List<Thread> launched = new List<Thread>();

        /// <summary>
        /// Gets whether playback is set up.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Sets playback up; it must not be set up already.
        /// </summary>
        public static void Initialize()
        {
            if (IsInitialized)
            {
                throw new InvalidOperationException("Playback is already initialized.");
            }
            IsInitialized = true;
        }

        /// <summary>
        /// Closes the windows still open and waits for the launched applications to end, then tears playback down.
        /// </summary>
        public static void Cleanup()
        {
            CheckInitialized();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Invoke(new MethodInvoker(form.Close));
            }
            launched.ForEach(thread => thread.Join(TimeSpan.FromSeconds(5)));
            launched.Clear();
            IsInitialized = false;
        }

        internal static void CheckInitialized()
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException("Playback is not initialized.");
            }
        }

        internal static void Launched(Thread thread)
        {
            launched.Add(thread);
        }
    }

    /// <summary>
    /// An application that a test starts.
    /// </summary>
    public class ApplicationUnderTest
    {
        private ApplicationUnderTest()
        {
        }

        /// <summary>
        /// Loads the program file as an assembly and runs its entry point on a thread of its own, so that its
        /// windows open in this process. A path on drive c: is read under the folder that UITEST_DRIVE_C names.
        /// </summary>
        public static ApplicationUnderTest Launch(string fileName)
        {
            Playback.CheckInitialized();
            string path = fileName;
            if (path.StartsWith(@"c:\", StringComparison.OrdinalIgnoreCase))
            {
                path = Path.Combine(Environment.GetEnvironmentVariable("UITEST_DRIVE_C"), path.Substring(3).Replace('\\', Path.DirectorySeparatorChar));
            }
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The application file " + fileName + " was not found at " + path + ".", path);
            }
            MethodInfo entryPoint = Assembly.LoadFrom(path).EntryPoint;
            Thread thread = new Thread(() => entryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Playback.Launched(thread);
            return new ApplicationUnderTest();
        }
    }

    /// <summary>
    /// A control found by its search properties, afresh at every use.
    /// </summary>
    public class UITestControl
    {
        private readonly UITestControl searchLimitContainer;

        public UITestControl() : this(null)
        {
        }

        public UITestControl(UITestControl searchLimitContainer)
        {
            this.searchLimitContainer = searchLimitContainer;
            this.SearchProperties = new Dictionary<string, string>();
            this.WindowTitles = new List<string>();
        }

        /// <summary>
        /// The names of the properties a control is searched by.
        /// </summary>
        public abstract class PropertyNames
        {
            public static readonly string Name = "Name";
            public static readonly string ClassName = "ClassName";
            public static readonly string ControlId = "ControlId";
        }

        /// <summary>
        /// Gets the values the control's properties must have, by property name.
        /// </summary>
        public IDictionary<string, string> SearchProperties { get; private set; }

        /// <summary>
        /// Gets the titles one of which the control's form must have; any, where none is given.
        /// </summary>
        public IList<string> WindowTitles { get; private set; }

        /// <summary>
        /// Gets the kind of control that may match.
        /// </summary>
        internal virtual Type ControlType
        {
            get
            {
                return typeof(Control);
            }
        }

        /// <summary>
        /// Finds the control and runs the action on it on its form's thread.
        /// </summary>
        internal void Invoke(Action<Control> action)
        {
            Control control = this.Find();
            control.FindForm().Invoke(new MethodInvoker(() => action(control)));
        }

        /// <summary>
        /// Finds a visible control that matches, among the open forms or within the container, waiting a few
        /// seconds for it to appear.
        /// </summary>
        internal Control Find()
        {
            Playback.CheckInitialized();
            for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(100))
            {
                try
                {
                    IEnumerable<Control> candidates = this.searchLimitContainer == null
                        ? Application.OpenForms.Cast<Control>().ToList()
                        : Descendants(this.searchLimitContainer.Find());
                    Control found = candidates.FirstOrDefault(this.Matches);
                    if (found != null)
                    {
                        return found;
                    }
                }
                catch (InvalidOperationException)
                {
                    // A form opened or closed while the open forms were read: search again.
                }
            }
            throw new UITestControlNotFoundException("No control was found with " + string.Join(", ", this.SearchProperties.Select(p => p.Key + " '" + p.Value + "'")) + " in a window titled '" + string.Join("' or '", this.WindowTitles) + "'.");
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(Descendants));
        }

        private static string Property(Control control, string name)
        {
            if (name == PropertyNames.Name)
            {
                return control.Text;
            }
            if (name == PropertyNames.ClassName)
            {
                return control is Form ? "#32770" : control.GetType().Name;
            }
            return name == PropertyNames.ControlId ? Convert.ToString(control.Tag) : null;
        }

        private bool Matches(Control control)
        {
            Form form = control.FindForm();
            return this.ControlType.IsInstanceOfType(control) && control.Visible && form != null
                && (this.WindowTitles.Count == 0 || this.WindowTitles.Any(title => title.Trim() == form.Text.Trim()))
                && this.SearchProperties.All(p => p.Value.Trim() == (Property(control, p.Key) ?? string.Empty).Trim());
        }
    }

    /// <summary>
    /// The mouse.
    /// </summary>
    public static class Mouse
    {
        /// <summary>
        /// Clicks the control, a button, on its form's thread.
        /// </summary>
        public static void Click(UITestControl control, Point relativeCoordinate)
        {
            control.Invoke(found => ((IButtonControl)found).PerformClick());
        }
    }

    /// <summary>
    /// The keyboard; src/ only names it.
    /// </summary>
    public static class Keyboard
    {
    }
}
