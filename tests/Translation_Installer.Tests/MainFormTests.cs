using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Translation_Installer.Tests
{
    public class MainFormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartsOnTheIntroPanel()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.True(Find<Panel>(form, "IntroPanel").Visible);
                Assert.False(Find<Panel>(form, "GameVersionPanel").Visible);
                Assert.True(Find<Button>(form, "NextButton").Enabled);
                Assert.False(Find<Button>(form, "BackButton").Enabled);
            }
        }
    }
}
