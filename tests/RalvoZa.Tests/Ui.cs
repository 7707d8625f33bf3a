using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not thread-safe and QUATEVEX_SERVER_HOME is process-wide
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quatevex.ODBC.Tests
{
    // Runs RalvoZa as a user does: a server home laid out under the names the code builds (Mono reads
    // "home\Lib\log4j.properties" as one file beside "home"), Main started, then steps that set controls,
    // click and answer message boxes, run one after another from a WinForms Timer.
    static class Ui
    {
        /// <summary>
        /// One active logger and three commented ones, all at INFO; the Logging tab reads these
        /// lines.
        /// </summary>
        public const string Log4j = "log4j.rootLogger=INFO, file\nlog4j.logger.com.quatevex=INFO\n"
            + "#log4j.logger.com.quatevex.server=INFO\n#log4j.logger.com.quatevex.jdbc.cognos=INFO\n"
            + "#log4j.logger.com.quatevex.jdbc.microstrategy=INFO";
        public const string PerformanceLog = "# as installed\nsession=false\ncognos=false";

        /// <summary>
        /// Shared by all tests and cleared by each Main, so indexes count from that run's first
        /// box.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        public static string Cognos(string content = "")
        {
            return "<dataSources version=\"5.41\"><server name=\"Cognos\" type=\"Cognos\" gateway=\"http://localhost/gateway\" "
                + "dispatcher=\"http://localhost:9300/p2pd\" namespaces=\"LDAP\">" + content + "</server></dataSources>";
        }

        public static string MicroStrategy(string content = "")
        {
            return "<dataSources version=\"5.41\"><server name=\"MicroStrategy\" type=\"MicroStrategy\" host=\"localhost:8080\" "
                + "loginModes=\"Standard\">" + content + "</server></dataSources>";
        }

        public static string Home(string dataSourceConfig)
        {
            // A fresh folder per call, so no test sees another test's files.
            string home = Path.Combine(Path.GetTempPath(), "ralvoza-" + Guid.NewGuid().ToString("N"), "home");
            Directory.CreateDirectory(home);
            Write(home, "DataSourceConfig.xml", dataSourceConfig);
            Write(home, "Lib\\log4j.properties", Log4j);
            Write(home, "Lib\\performance-log.properties", PerformanceLog);
            // Process-wide, which is why tests run one at a time. Main takes the home from here.
            Environment.SetEnvironmentVariable("QUATEVEX_SERVER_HOME", home);
            return home;
        }

        public static void Write(string home, string name, string content)
        {
            // The backslash join is kept on purpose, to give the names the program builds.
            File.WriteAllText(home + "\\" + name, content);
        }

        public static string Read(string home, string name)
        {
            return File.ReadAllText(home + "\\" + name);
        }

        /// <summary>
        /// error holds the first failure only. posted stops a second step from being queued before
        /// the first one has run.
        /// </summary>
        static Exception error;
        static bool posted;

        public static void Main(params Func<bool>[] steps)
        {
            Messages.Clear();
            error = null;
            posted = false;
            int next = 0;
            // A step that waits 60 s fails with its index, for example "Step 3 never ran.".
            DateTime deadline = DateTime.Now.AddSeconds(60);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                if (DateTime.Now > deadline)
                    Fail(new TimeoutException("Step " + next + " never ran."));
                else if (error == null && next < steps.Length && steps[next]())
                    next++;
            };
            timer.Start();
            try
            {
                // Main is private and static. An exception thrown in it arrives wrapped in
                // TargetInvocationException.
                typeof(DataSources).Assembly.GetType("Quatevex.ODBC.RalvoZa")
                    .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            finally
            {
                // Disposing the timer keeps it from ticking into the next test.
                timer.Dispose();
            }
            if (error != null)
                throw error;
            // A step still waiting when Main returns fails here.
            Assert.Equal(steps.Length, next);
        }

        static void Fail(Exception ex)
        {
            error = error ?? ex;
            // Forms are closed topmost first. ToList is needed because closing a form changes
            // OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
        }

        // A step that waits until a form of that type is on top, then acts on it from the message loop
        // (Mono's timer does not tick again while its own Tick handler runs a modal dialog)
        public static Func<bool> On(string formType, Action<Form> act)
        {
            return () =>
            {
                // The last visible open form is taken as the one on top.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (posted || form == null || form.GetType().Name != formType)
                    return false;
                // posted stays true until act runs, so the next step cannot claim this same form
                // first.
                posted = true;
                // BeginInvoke lets the Tick handler return before act opens any modal dialog.
                form.BeginInvoke(new Action(() =>
                {
                    posted = false;
                    try
                    {
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        Fail(ex);
                    }
                }));
                return true;
            };
        }

        // A step that waits for a message box, keeps its text and clicks the button
        public static Func<bool> Box(string button)
        {
            return On("MessageBoxForm", box =>
            {
                Messages.Add(Get<string>(box, "msgbox_text"));
                // These are private fields of Mono's message box. First throws when no button has
                // this text.
                Get<Button[]>(box, "buttons").First(b => b != null && b.Text == button).PerformClick();
            });
        }

        // A field of the form: its controls by their designer names, and its state
        public static T Get<T>(Form form, string field)
        {
            // GetField does not return private fields of base classes, so each type is searched in
            // turn.
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance);
                if (info != null)
                    return (T)info.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        public static void ShowDatabasePage(Form form)
        {
            Get<TabControl>(form, "tabControl").SelectedTab = Get<TabPage>(form, "databasePage");
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        // Raises a control's event as its user would, through its protected On... method
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            // The On method is matched on the exact runtime type of e, so e must be of the type
            // that method takes.
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        // Edits the label of an item of a ListView as its user would: BeforeLabelEdit, AfterLabelEdit, new text
        public static void Edit(ListView list, int item, string label)
        {
            list.Items[item].Selected = true;
            LabelEditEventArgs before = new LabelEditEventArgs(item);
            Raise(list, "OnBeforeLabelEdit", before);
            if (before.CancelEdit)
                return;
            LabelEditEventArgs after = new LabelEditEventArgs(item, label);
            Raise(list, "OnAfterLabelEdit", after);
            // Setting the text is what ListView itself does after an edit that was not cancelled.
            if (!after.CancelEdit)
                list.Items[item].Text = label;
        }
    }
}
