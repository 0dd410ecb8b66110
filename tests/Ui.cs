using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenneVel.Tests
{
    /// <summary>
    /// Runs a test body on its own STA thread with a timer that answers the dialogs that open
    /// meanwhile: message boxes are closed (their texts kept in Messages), other modal forms are
    /// handed to OnDialog. No test can hang on a modal window.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static Func<Form, bool> OnDialog;
        /// <summary>The answer message boxes get (OK unless a test sets Yes for a Yes/No question); reset by each Run.</summary>
        public static DialogResult Answer = DialogResult.OK;

        public static void Run(Action in_body, Func<Form, bool> in_onDialog = null)
        {
            Exception error = null;
            Messages.Clear();
            OnDialog = in_onDialog;
            Answer = DialogResult.OK;
            Thread t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) => answerDialogs();
                timer.Start();
                try { in_body(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the test body did not end");
            if (error != null)
                throw new Exception("test body failed: " + error, error);
        }

        private static void answerDialogs()
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (f.GetType().Name.Contains("MessageBox"))
                {
                    var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Messages.Add(field != null ? (string)field.GetValue(f) : f.Text);
                    f.DialogResult = Answer;
                    f.Close();
                }
                else if (f.Modal && OnDialog != null && OnDialog(f))
                {
                    f.Close();
                }
            }
        }

        private static IEnumerable<Form> Cast(this FormCollection in_forms)
        {
            foreach (Form f in in_forms) yield return f;
        }

        /// <summary>A fresh folder for files a test writes.</summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zv_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
