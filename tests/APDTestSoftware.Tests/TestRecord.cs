using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APDTestSoftware;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace APDTestSoftware.Tests
{
    /// <summary>
    /// Starts behind the licence check: Main's form is created without its Load, the folders point
    /// at a fresh temporary folder, and the record is made by Main's own Data_object_initialization.
    /// </summary>
    public static class TestRecord
    {
        public static Main NewRecord(int ageInYears = 10)
        {
            string folder = Path.Combine(Path.GetTempPath(), "apdtest" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Main.ProgramDataFolderpath = folder;
            Main.DataFolderPath = Path.Combine(folder, "data") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Main.DataFolderPath);
            Main.FileName = "Jane_x_Doe_20260101_0900";
            Main.isLoadExistingFile = false;
            Main.PrintReportOptions = new[] { 1, 1, 1, 1, 1, 1 };
            var main = new Main();
            Call(main, "Program_folder_and_file_settings");
            Call(main, "Data_object_initialization");
            Main.TestResults.CurrentPatient.PatientAge = new[] { ageInYears, 0, 0 };
            return main;
        }

        public static object Call(object target, string method, params object[] args)
        {
            var info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Control<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Creates a screen and runs its Load handler, as Show() does, without showing it.
        /// </summary>
        public static T Open<T>(string loadHandler) where T : Form, new()
        {
            var form = new T();
            Call(form, loadHandler, null, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Runs the action and answers the dialogs it opens, as a user would: each file dialog
        /// (Mono's own form) opens the next of the given files, and each message box is closed.
        /// Returns the messages shown.
        /// </summary>
        public static List<string> AnswerDialogs(Action action, params string[] files)
        {
            var messages = new List<string>();
            var next = new Queue<string>(files);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    var message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (message != null)
                    {
                        messages.Add((string)message.GetValue(form));
                        form.Close();
                    }
                    else if (form.GetType().Name == "DialogForm" && next.Count > 0)
                    {
                        var controls = All(form);
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = next.Dequeue();
                        controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return messages;
        }

        private static List<Control> All(Control parent)
        {
            var controls = parent.Controls.Cast<Control>().ToList();
            return controls.Concat(controls.SelectMany(All)).ToList();
        }

        /// <summary>
        /// A folder of the repository, found upward from the test's build folder.
        /// </summary>
        public static string RepositoryFolder(string name)
        {
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, name)))
                folder = folder.Parent;
            return Path.Combine(folder.FullName, name);
        }
    }
}
