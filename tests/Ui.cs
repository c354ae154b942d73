using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZenneLio.Tests
{
    /// <summary>
    /// Drives the program's forms on the test thread: answers message boxes, acts on modal forms
    /// when they appear, pumps events, and reaches private members by reflection.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes seen since the last Reset.</summary>
        public static readonly List<string> Boxes = new List<string>();
        static readonly Queue<string> answers = new Queue<string>();
        static readonly List<KeyValuePair<Type, Action<Form>>> actions = new List<KeyValuePair<Type, Action<Form>>>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static Timer timer;
        /// <summary>Exceptions thrown inside When actions (the form is closed then); Check() rethrows the first.</summary>
        public static readonly List<Exception> Failures = new List<Exception>();
        static readonly Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Clears the seen boxes and queued answers and starts watching.</summary>
        public static void Reset()
        {
            Boxes.Clear(); answers.Clear(); actions.Clear(); handled.Clear(); Failures.Clear();
            if (timer == null) StartTimer();
        }

        public static void Check()
        {
            if (Failures.Count > 0) throw new Exception("failed inside a shown form", Failures[0]);
        }

        // Mono does not fire a timer again while its Tick runs, so each action gets a new watcher
        // for the dialogs it opens; the old one stops at its next tick.
        static void StartTimer()
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { if (t != timer) { t.Stop(); t.Dispose(); } else Watch(); };
            timer = t;
            t.Start();
        }

        /// <summary>The buttons to press, in order, on the next message boxes ("Yes", "No", "OK", "Cancel"). Unqueued boxes get OK, or Yes.</summary>
        public static void Answer(params string[] buttons)
        {
            foreach (var b in buttons) answers.Enqueue(b);
        }

        /// <summary>Runs the action once on the next form of type T to be shown (a modal dialog blocks the caller meanwhile).</summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            actions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
        }

        static void Watch()
        {
            // Message boxes first; a form's action waits while a box is open (Mono shows a form
            // during its Load, where a box may still be up).
            foreach (Form f in Application.OpenForms.Cast<Form>().OrderBy(x => x.GetType() != boxType).ToList())
            {
                if (!f.Visible || handled.Contains(f)) continue;
                if (f.GetType() == boxType)
                {
                    handled.Add(f);
                    Boxes.Add((string)boxType.GetField("msgbox_text", All).GetValue(f));
                    var buttons = ((Button[])boxType.GetField("buttons", All).GetValue(f)).Where(b => b != null).ToList();
                    string want = answers.Count > 0 ? answers.Dequeue() : null;
                    var button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == want)
                        ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK")
                        ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons[0];
                    button.PerformClick();
                    continue;
                }
                if (Application.OpenForms.Cast<Form>().Any(x => x.Visible && x.GetType() == boxType)) continue;
                var i = actions.FindIndex(a => a.Key.IsInstanceOfType(f));
                if (i < 0) continue;
                var act = actions[i].Value;
                actions.RemoveAt(i);
                handled.Add(f);
                StartTimer();
                Pump(50);
                try { act(f); }
                catch (Exception e) { Failures.Add(e); f.Close(); }
            }
        }

        /// <summary>Pumps events until the condition holds; false when it did not within the time.</summary>
        public static bool Pump(Func<bool> until, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms) => Pump(() => false, ms);

        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        /// <summary>Calls an event handler (sender, EventArgs) by name.</summary>
        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        public static T Get<T>(object target, string name)
        {
            var t = target.GetType();
            var f = t.GetField(name, All);
            return (T)(f != null ? f.GetValue(target) : t.GetProperty(name, All).GetValue(target));
        }

        public static void Set(object target, string name, object value)
        {
            var t = target.GetType();
            var f = t.GetField(name, All);
            if (f != null) f.SetValue(target, value); else t.GetProperty(name, All).SetValue(target, value);
        }

        /// <summary>Answers the next Mono file or folder dialog with the path.</summary>
        public static void Pick(string path) => When<Form>(f =>
        {
            var dlg = Get<CommonDialog>(f, "owner");
            if (dlg is FolderBrowserDialog)
            {
                // Opens the tree as a user would: Desktop → My Computer → / → each folder of the path.
                var tree = Field<TreeView>(dlg, typeof(FolderBrowserDialog), "folderBrowserTreeView");
                var parts = path.Split('/');
                var node = tree.Nodes[0];
                foreach (var p in new[] { "MyComputer://", "/" }.Concat(Enumerable.Range(2, parts.Length - 1).Select(i => string.Join("/", parts, 0, i))))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().First(n => p == (string)n.GetType().GetProperty("RealPath")?.GetValue(n));
                }
                tree.SelectedNode = node;
                Field<Button>(dlg, typeof(FolderBrowserDialog), "okButton").PerformClick();
            }
            else
            {
                Field<ComboBox>(dlg, typeof(FileDialog), "fileNameComboBox").Text = path;
                Field<Button>(dlg, typeof(FileDialog), "openSaveButton").PerformClick();
            }
        });

        // A private field declared on the base type t (Get finds only the object's own type's fields).
        static T Field<T>(object o, Type t, string name) => (T)t.GetField(name, All).GetValue(o);

        /// <summary>A fresh empty folder under the temp folder.</summary>
        public static string TempDir(string name)
        {
            var dir = Path.Combine(Path.GetTempPath(), "zennelio-test", name + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
