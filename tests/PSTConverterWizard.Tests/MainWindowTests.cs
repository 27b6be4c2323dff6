using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PSTConverterWizard.Tests
{
    public class MainWindowTests
    {
        static T Field<T>(MainWindow window, string name)
        {
            return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        static string PageTitle(MainWindow window)
        {
            return Field<TabControl>(window, "tcMain").TabPages[0].Text;
        }

        static void SetLabelStep(MainWindow window, int step)
        {
            typeof(MainWindow).GetMethod("set_Label_Step", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { step });
        }

        [Fact]
        public void ConstructingGivesTheGettingReadyPage()
        {
            using (var window = new MainWindow())
            {
                var tcMain = Field<TabControl>(window, "tcMain");
                Assert.Equal("Getting Ready....", tcMain.TabPages[0].Text);
                Assert.Contains("This wizard converts mailboxes", Field<RichTextBox>(window, "rtbMsg").Text);
                Assert.False(tcMain.TabPages.Contains(Field<TabPage>(window, "tpAttributesMapping")));
                Assert.Equal(new[] { "OriginalValue", "MappingValue", "PrefixValue" },
                    Field<DataGridView>(window, "dgvAttributes").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            }
        }

        [Fact]
        public void LoadShowsTheDemoTitleAndTheSourcePage()
        {
            using (var window = new MainWindow())
            {
                window.Show();
                Assert.Equal(Resources1.NSFMessages, window.Text);
                Assert.True(Field<Button>(window, "btnActivate").Visible);
                Assert.True(Field<Button>(window, "btnBuy").Visible);
                Assert.Equal("Lotus Notes to Outlook Conversion", PageTitle(window));
                Assert.True(Field<Button>(window, "btnNext").Visible);
            }
        }

        [Fact]
        public void NextCheckAndBackWalkThroughStepsTwoToFour()
        {
            using (var window = new MainWindow())
            {
                window.Show();
                var back = Field<Button>(window, "btnSFConBack");
                var formats = Field<ComboBox>(window, "cmbOutputFormat");
                foreach (string path in new[] { "/mail/first.nsf", "/mail/second.nsf" })
                {
                    Field<TextBox>(window, "txtMBoxPath").Text = path;
                    Field<Button>(window, "btnNext").PerformClick();
                    var tree = Field<TreeView>(window, "tvSelections");
                    Assert.Equal("Mailbox Migration to Outlook", PageTitle(window));
                    Assert.Equal(new[] { path }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Same(tree.Nodes[0], Field<TreeNode>(window, "rootNode"));

                    tree.Nodes[0].Checked = true;
                    Assert.Equal("Select Folders to Export", PageTitle(window));
                    Assert.Equal("PST", formats.SelectedItem);

                    back.PerformClick();
                    Assert.Equal("Mailbox Migration to Outlook", PageTitle(window));
                    tree.Nodes[0].Checked = false;
                    tree.Nodes[0].Checked = true;
                    Assert.Equal("Select Folders to Export", PageTitle(window));
                    Assert.Equal(new[] { "PST", "MBOX", "PDF" }, formats.Items.Cast<string>());

                    back.PerformClick();
                    back.PerformClick();
                    back.PerformClick();
                    Assert.Equal("Lotus Notes to Outlook Conversion", PageTitle(window));
                }
            }
        }

        [Fact]
        public void PageChangeFromAWorkerThreadRunsOnTheWindowsThread()
        {
            using (var window = new MainWindow())
            {
                window.Show();
                var worker = new Thread(() => SetLabelStep(window, 3));
                worker.Start();
                DateTime deadline = DateTime.Now.AddSeconds(10);
                while (worker.IsAlive && DateTime.Now < deadline)
                    Application.DoEvents();
                Assert.False(worker.IsAlive);
                Assert.Equal("Mailbox Migration to Outlook", PageTitle(window));
            }
        }

        [Fact]
        public void GetBytesMasksEachByteAndUnmasksWhenAppliedTwice()
        {
            using (var window = new MainWindow())
            {
                Assert.Equal(new byte[] { 0x4B }, window.GetBytes(new byte[] { 0x41 }, 10));
                byte[] data = { 0x00, 0x41, 0xFF };
                Assert.Equal(data, window.GetBytes(window.GetBytes(data, 10), 10));
                Assert.Throws<OverflowException>(() => window.GetBytes(new byte[] { 0x41 }, 256));
            }
        }

        [Fact]
        public void ErrorLogTakesAPageChangeFailureAndAppendsLaterEntries()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            string log = folder + PocomailConverter.Df.s_StrErrorLogFileName;
            using (var window = new MainWindow())
            {
                window.strInstallationPath = folder;
                typeof(MainWindow).GetField("btnStop", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, null);
                SetLabelStep(window, 1);
                string failure = File.ReadAllLines(log).Single();
                Assert.Contains("not set to an instance of an object", failure);

                typeof(MainWindow).GetMethod("fxLogEntry", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { "second entry" });
                Assert.Equal(new[] { failure, "second entry" }, File.ReadAllLines(log));
            }
            Directory.Delete(folder, true);
        }
    }
}
