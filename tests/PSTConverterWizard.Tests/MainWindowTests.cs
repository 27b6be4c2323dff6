using System.Linq;
using System.Reflection;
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
    }
}
