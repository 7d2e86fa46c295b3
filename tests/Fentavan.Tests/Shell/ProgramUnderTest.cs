using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Fentavan.iShare.Client;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Tests.Http;
using Newtonsoft.Json.Linq;
using Volo.Abp;

namespace Fentavan.Tests.Shell
{
    /// <summary>
    /// The program as its start runs it (the login form, which builds its ABP application), against
    /// the stand-in server: the program's settings and login profile (appsettings.json, fms.json)
    /// beside it point at the server, and its working folder is the one holding its assemblies.
    /// Disposing closes the form and puts the files and the folder back.
    /// </summary>
    internal sealed class ProgramUnderTest : IDisposable
    {
        private static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string AssemblyFolder = Path.GetDirectoryName(typeof(LoginForm).Assembly.Location);
        private readonly Dictionary<string, string> _savedFiles = new Dictionary<string, string>();
        private readonly string _savedDirectory = Environment.CurrentDirectory;
        private readonly bool _hadLogoFolder = Directory.Exists(Path.Combine(ProgramFolder, "Logo"));

        public StandInServer Server { get; } = new StandInServer();

        public LoginForm Login { get; }

        public ProgramUnderTest()
        {
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            // The shipped files with the server's address in place of the one they name.
            foreach (var name in new[] { "appsettings.json", "fms.json" })
            {
                // (any port: a run that was stopped leaves the port of its server)
                var text = Regex.Replace(File.ReadAllText(Path.Combine(AssemblyFolder, name)), @"http://127\.0\.0\.1:\d+/?", m => m.Value.EndsWith("/") ? Server.BaseUrl : Server.BaseUrl.TrimEnd('/'));
                foreach (var folder in new[] { ProgramFolder, AssemblyFolder }.Distinct())
                {
                    Keep(Path.Combine(folder, name));
                    File.WriteAllText(Path.Combine(folder, name), text);
                }
            }
            Keep(Path.Combine(ProgramFolder, "skin.json"));
            Environment.CurrentDirectory = AssemblyFolder;
            // A started program holds no server configuration until it signs in, and reads its texts
            // from the resources of its own modules: part 045 keeps both in statics, which other
            // tests' applications (of other modules) in this process may have filled.
            typeof(ApplicationConfigurationProvider).GetField("_applicationConfigurationDto", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            typeof(LocalizationConfiguration).GetField("localizations", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            try
            {
                Login = new LoginForm();
                Login.Show();
                Application.DoEvents();
            }
            catch
            {
                // A program that does not start (no display) leaves no server running.
                Server.Dispose();
                throw;
            }
        }

        private void Keep(string path)
        {
            if (!_savedFiles.ContainsKey(path))
            {
                _savedFiles[path] = File.Exists(path) ? File.ReadAllText(path) : null;
            }
        }

        /// <summary>The first saved login profile of fms.json.</summary>
        public JObject Profile => (JObject)JArray.Parse(File.ReadAllText(Path.Combine(ProgramFolder, "fms.json")))[0];

        public T Control<T>(string name) where T : Control => (T)Login.Controls.Find(name, true).Single();

        private static readonly BlockingCollection<Action> GuiWork = StartGuiThread();

        private static BlockingCollection<Action> StartGuiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (var action in work.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true, Name = "GUI" };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>
        /// Runs a test's body on the one thread that all tests with forms share, as a program has one
        /// UI thread: Mono hands the forms' async continuations to the thread that made the first
        /// control, and xunit runs each test on whichever pool thread is free.
        /// </summary>
        public static void OnGuiThread(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                GuiWork.Add(() =>
                {
                    try
                    {
                        body();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>Runs the message loop until the condition holds (or fails after three minutes: a loaded machine takes long).</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                var failure = _shownFailure;
                _shownFailure = null;
                failure?.Throw();
                if (watch.Elapsed > TimeSpan.FromMinutes(3))
                {
                    throw new TimeoutException("The program did not get there in three minutes.");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Runs the action on the first visible form that the test picks, from the message loop of
        /// whatever modal form is open then (a dialog blocks the code that opened it).
        /// </summary>
        private static ExceptionDispatchInfo _shownFailure;

        public static System.Windows.Forms.Timer WhenShown(Func<Form, bool> pick, Action<Form> action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && pick(f));
                if (form != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    try
                    {
                        action(form);
                    }
                    catch (Exception failure)
                    {
                        // A failed check closes the dialog so that the test's wait below it ends with the failure.
                        _shownFailure = ExceptionDispatchInfo.Capture(failure);
                        form.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Closes each message box the program shows, keeping its text once, until disposed.</summary>
        public static System.Windows.Forms.Timer CloseMessageBoxes(List<string> messages)
        {
            var seen = new HashSet<Form>();
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && IsMessageBox(f)).ToList())
                {
                    if (seen.Add(box))
                    {
                        messages.Add(MessageOf(box));
                    }
                    box.Close();
                }
            };
            closer.Start();
            return closer;
        }

        /// <summary>The text of a message box (Mono's message box form keeps it in a field).</summary>
        public static string MessageOf(Form messageBox) =>
            (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);

        public static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        public void Dispose()
        {
            Login.Dispose();
            // As LoginForm.ApplicationExit does, without ending the test process: the application's shutdown
            // releases the main window and the services it holds.
            var application = (IAbpApplicationWithInternalServiceProvider)typeof(LoginForm)
                .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Login);
            application?.Shutdown();
            application?.Dispose();
            Environment.CurrentDirectory = _savedDirectory;
            foreach (var file in _savedFiles)
            {
                if (file.Value == null)
                {
                    File.Delete(file.Key);
                }
                else
                {
                    File.WriteAllText(file.Key, file.Value);
                }
            }
            // The login form makes the folder of the server's logo beside the program.
            if (!_hadLogoFolder && Directory.Exists(Path.Combine(ProgramFolder, "Logo")))
            {
                Directory.Delete(Path.Combine(ProgramFolder, "Logo"), true);
            }
            Server.Dispose();
        }
    }
}
