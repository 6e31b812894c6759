/*
 * Checks that the control's search pane starts hidden, is shown by flip_search_pane and is hidden
 * again by its button, with no service involved. The assembly attribute stops test classes from
 * running in parallel, which tests sharing Application.OpenForms, the report folder and a static
 * report flag need.
 */
using System.Windows.Forms;
using ACTConfigurator2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ACTConfigurator2.Tests
{
    public class SearchPaneTests
    {
        [Fact]
        public void flip_search_pane_and_the_X_button_show_and_hide_the_pane()
        {
            uc_результаты uc = new uc_результаты();
            SplitContainer split = service_test.field<SplitContainer>(uc, "splitContainer2");
            Control pane = service_test.field<Control>(uc, "panelControl1");
            TextBox search = service_test.field<TextBox>(uc, "textEdit1");

            // The control starts with the pane hidden.
            Assert.True(split.Panel1Collapsed);
            Assert.Equal("hide", pane.Tag);

            uc.flip_search_pane();
            Assert.False(split.Panel1Collapsed);
            Assert.Equal("show", pane.Tag);

            search.Text = "Иван";
            service_test.field<Button>(uc, "simpleButton1").PerformClick();
            Assert.True(split.Panel1Collapsed);
            Assert.Equal("hide", pane.Tag);
            // Hiding the pane through the button also empties the search text.
            Assert.Equal(string.Empty, search.Text);
        }
    }
}
