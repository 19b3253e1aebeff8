using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataRecorder.Tests
{
    /// <summary>
    /// Drives FormSelect as Program does, with ShowDialog. Mono reads MONO_REGISTRY_PATH once per
    /// process, so the tests share one temporary store, and each test writes and removes its own keys.
    /// </summary>
    public class FormSelectTests : IDisposable
    {
        private const string NativePath = "Software\\PassThruSupport.04.04";
        private const string Wow6432Path = "Software\\Wow6432Node\\PassThruSupport.04.04";
        private const string NotInstalled = "Driver(s) for supported SolbeVik device(s) not installed.";

        static FormSelectTests()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        private string messageText;
        private readonly List<Timer> timers = new List<Timer>();

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
            Registry.LocalMachine.DeleteSubKeyTree(NativePath, false);
            Registry.LocalMachine.DeleteSubKeyTree(Wow6432Path, false);
        }

        private static void AddDevice(string path, string keyName, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path + "\\" + keyName))
            {
                if (name != null)
                {
                    key.SetValue("Name", name);
                }
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void ClickMenu(FormSelect form, string name)
        {
            ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();
        }

        /// <summary>
        /// Runs the action once, from the message loop of whatever window is modal by then.
        /// </summary>
        private void After(int milliseconds, Action action)
        {
            Timer timer = new Timer { Interval = milliseconds };
            timers.Add(timer);
            timer.Tick += delegate
            {
                timer.Stop();
                action();
            };
            timer.Start();
        }

        /// <summary>
        /// Keeps the text of the message box open by then and closes it. With none open, every window
        /// is closed instead, so that the test fails rather than hangs.
        /// </summary>
        private void DismissMessageBox()
        {
            After(100, delegate
            {
                Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    messageText = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                }
                foreach (Form form in box != null ? new[] { box } : open)
                {
                    form.Close();
                }
            });
        }

        [Fact]
        public void ListsEachSupportedNameOnceAndSelectsTheFirstFound()
        {
            AddDevice(NativePath, "a", "VSI-2534");
            AddDevice(NativePath, "b", "Generic Adapter");
            AddDevice(NativePath, "c", "d-briDGe");
            AddDevice(NativePath, "d", "VSI-2534");
            AddDevice(NativePath, "e", null);
            string[] found = Registry.LocalMachine.OpenSubKey(NativePath).GetSubKeyNames()
                .Select(k => (string)Registry.LocalMachine.OpenSubKey(NativePath + "\\" + k).GetValue("Name", ""))
                .Where(n => n == "VSI-2534" || n == "d-briDGe").Distinct().ToArray();
            object[] devices = null, interfaces = null;
            int selected = -1;

            using (FormSelect form = new FormSelect())
            {
                After(100, delegate
                {
                    ComboBox comboBoxDevice = Find<ComboBox>(form, "comboBoxDevice");
                    devices = comboBoxDevice.Items.Cast<object>().ToArray();
                    selected = comboBoxDevice.SelectedIndex;
                    interfaces = Find<ComboBox>(form, "comboBoxInterface").Items.Cast<object>().ToArray();
                    form.Close();
                });
                form.ShowDialog();
            }

            Assert.Equal(found, devices);
            Assert.Equal(0, selected);
            Assert.Equal(new object[] { "J2534" }, interfaces);
        }

        [Fact]
        public void OkHandsTheChoiceOn()
        {
            AddDevice(NativePath, "a", "VSI-2534");
            AddDevice(NativePath, "b", "d-briDGe");

            using (FormSelect form = new FormSelect())
            {
                After(100, delegate
                {
                    Find<ComboBox>(form, "comboBoxDevice").SelectedIndex = 1;
                    Find<Buttons.ShinyButton>(form, "shinyButtonOK").PerformClick();
                });

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("J2534", form.m_strInterface);
                Assert.Equal(Find<ComboBox>(form, "comboBoxDevice").Items[1], form.m_strDevice);
            }
        }

        [Fact]
        public void ClosingWithoutOkLeavesTheChoiceUnset()
        {
            AddDevice(NativePath, "a", "VSI-2534");

            using (FormSelect form = new FormSelect())
            {
                After(100, form.Close);

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Null(form.m_strInterface);
                Assert.Null(form.m_strDevice);
            }
        }

        [Fact]
        public void ReadsWow6432NodeWhenTheNativeKeyIsMissing()
        {
            AddDevice(Wow6432Path, "a", "VSI-NxGen");

            using (FormSelect form = new FormSelect())
            {
                After(100, () => Find<Buttons.ShinyButton>(form, "shinyButtonOK").PerformClick());

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("VSI-NxGen", form.m_strDevice);
            }
        }

        [Fact]
        public void NativeKeyWithoutSupportedDeviceIsNotInstalledDespiteWow6432Node()
        {
            AddDevice(NativePath, "a", "Generic Adapter");
            AddDevice(Wow6432Path, "a", "VSI-NxGen");

            using (FormSelect form = new FormSelect())
            {
                DismissMessageBox();

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(NotInstalled, messageText);
                Assert.Null(form.m_strDevice);
            }
        }

        [Fact]
        public void MissingKeyIsNotInstalled()
        {
            using (FormSelect form = new FormSelect())
            {
                DismissMessageBox();

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(NotInstalled, messageText);
            }
        }

        [Fact]
        public void UsersManualWithoutConnectionShowsHelpManualError()
        {
            AddDevice(NativePath, "a", "VSI-2534");

            using (FormSelect form = new FormSelect())
            {
                After(100, delegate
                {
                    DismissMessageBox();
                    ClickMenu(form, "usersManualMenuItem");
                    form.Close();
                });
                form.ShowDialog();
            }

            Assert.StartsWith("Help Manual Error\n", messageText);
        }

        [Fact]
        public void VersionInformationOpensAboutBoxAndSelectionStaysUsable()
        {
            AddDevice(NativePath, "a", "VSI-2534");
            string version = null;
            bool open = false;

            using (FormSelect form = new FormSelect())
            {
                After(100, delegate
                {
                    // Closes a box shown modal, so that such a fault fails the test instead of hanging it.
                    After(2000, () => Application.OpenForms.OfType<AboutBox>().ToList().ForEach(f => f.Close()));
                    ClickMenu(form, "versionInformationMenuItem");
                    AboutBox about = Application.OpenForms.OfType<AboutBox>().FirstOrDefault();
                    open = about != null && about.Visible;
                    if (about != null)
                    {
                        version = Find<Label>(about, "labelVersion").Text;
                        about.Close();
                    }
                    Find<Buttons.ShinyButton>(form, "shinyButtonOK").PerformClick();
                });

                Assert.Equal(DialogResult.OK, form.ShowDialog());
            }

            Assert.True(open);
            Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), version);
        }
    }
}
