/*
 * Drives frmLatebindingDemo by its button names and compares the strings in its listResult list
 * box with fixed expected lines. Each test makes and disposes its own form, so the list starts
 * empty every time and no output carries over between tests.
 */
using System.Linq;
using System.Windows.Forms;
using LateBindingApp;
using Xunit;

namespace Tests
{
    // Each test shows the form as Program.Main creates it and clicks the buttons the designer wires.
    public class LateBindingDemoTests
    {
        /// <summary>
        /// Output expected from one cmdWestWind click; the reflection test reuses it as the prefix
        /// before its own lines.
        /// </summary>
        private static readonly string[] WestWindLines =
        {
            "Asc Value for # Is: 35",
            "Asc Value for spaces Is: 32",
            "________________________________",
            "Wright a string out to a file name Demo.txt",
            "File contained the following",
            "This is a demo for the Como .Net User Group",
        };

        /// <summary>
        /// Looks the button up by its control name, so renaming a designer control breaks the tests
        /// here with a cast or null error.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        /// <summary>
        /// Casting every item to string means a non-string item in the list box makes the test
        /// throw.
        /// </summary>
        private static string[] Lines(Form form)
        {
            return ((ListBox)form.Controls["listResult"]).Items.Cast<string>().ToArray();
        }

        [Fact]
        public void WestWindPropertyButtonListsTheSyntaxOnce()
        {
            using (var form = new frmLatebindingDemo())
            {
                // PerformClick does nothing on a control that cannot be selected, and a hidden
                // form's buttons cannot, so every test shows the form first.
                form.Show();
                Assert.Empty(Lines(form));
                Click(form, "cmdWestWindProp");
                // The second click must not add anything: the expected list holds the syntax block
                // only once.
                Click(form, "cmdWestWindProp");
                Assert.Equal(new[]
                {
                    "Syntax for getting property when using Reflection Westwind utilities",
                    "string stringVal = ReflectionUtils.GetProperty(obj,''SomeProperty'')",
                    "",
                    "Syntax for setting property when using Reflection Westwind utilities",
                    "ReflectionUtils.SetProperty(obj, ''string property name'', object value);",
                }, Lines(form));
            }
        }

        [Fact]
        public void WestWindButtonCallsAscAndReadsBackTheFileItWrote()
        {
            using (var form = new frmLatebindingDemo())
            {
                form.Show();
                Click(form, "cmdWestWind");
                Assert.Equal(WestWindLines, Lines(form));
            }
        }

        [Fact]
        public void ReflectionButtonAppendsAscAndTheFileText()
        {
            using (var form = new frmLatebindingDemo())
            {
                form.Show();
                // Clicking the reflection button after the first one checks that it appends and
                // does not clear: the expected list is the first block with the reflection lines
                // after it.
                Click(form, "cmdWestWind");
                Click(form, "cmdReflection");
                Assert.Equal(WestWindLines.Concat(new[]
                {
                    "________________________________",
                    "",
                    "Repeating Demo Using Reflection",
                    "Asc Value for # Is: 35",
                    "Asc Value for spaces Is: 32",
                    "",
                    "Read a file to a string. File name Demo.txt",
                    "String result is: This is a demo for the Como .Net User Group",
                }), Lines(form));
            }
        }

        [Fact]
        public void DynamicButtonAppendsTheAscValue()
        {
            using (var form = new frmLatebindingDemo())
            {
                form.Show();
                Click(form, "cmdDynamic");
                // Contains checks only that this one line is present, so the other lines the
                // button adds, and their order, are not tested.
                Assert.Contains("Asc Value for # is: 35", Lines(form));
            }
        }
    }
}
