/*
 * Exercises the main window, the field selection dialog, the about form and hl7Segment through
 * xUnit facts. Each fact gets a new window, shown in the constructor, and a new temp folder, and
 * Dispose closes the one and deletes the other, so files and log text never carry over between
 * facts. The helpers find controls by their Name, click buttons and menu items, read the status
 * log, and call the private parseSegments by reflection. Conversions start from the public
 * direction flags and sourceFileName. Results are read back from the source path with
 * ".output.csv" or ".output.txt" appended.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using MainWindow = global::jaltaLix.jaltaLix;

namespace jaltaLix.Tests
{
    /// <summary>
    /// Drives the main window as the program joins it: the form is shown, its buttons and menu
    /// items are clicked by name, and the public fields are set where the file dialog would set them.
    /// </summary>
    public class jaltaLixTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so each fact starts with an
        /// empty log and unset flags.
        /// </summary>
        private readonly MainWindow window = new MainWindow();

        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public jaltaLixTests()
        {
            Directory.CreateDirectory(folder);
            // Showing the window makes its controls visible, which the Visible assertion in the
            // first fact relies on.
            window.Show();
        }

        public void Dispose()
        {
            window.Close();
            // The recursive delete also removes the output files that the conversions wrote beside
            // the source.
            Directory.Delete(folder, true);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws when the name matches no control or several, so a renamed or
            // duplicated control fails the fact instead of one being picked silently.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private string Log
        {
            get { return Find<TextBox>(window, "statusTextBox").Text; }
        }

        private void ClickMenu(string menu, string item)
        {
            // Items and DropDownItems are indexed here by the items' Name, not their displayed
            // Text.
            var menuItem = (ToolStripMenuItem)Find<MenuStrip>(window, "maintjHl7MenuStrip").Items[menu];
            menuItem.DropDownItems[item].PerformClick();
        }

        private void Perform()
        {
            Find<Button>(window, "performConversionButton").PerformClick();
        }

        /// <summary>
        /// What the field selection dialog's Ok hands to the main window.
        /// </summary>
        private object ParseSegments(string fields)
        {
            // Returns null when the entry is refused, as RefusedFieldEntryLogsTheExpectedFormat
            // checks. If the method is renamed, GetMethod returns null and the call throws.
            return typeof(MainWindow).GetMethod("parseSegments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { fields });
        }

        private string SourceFile(string name, string text)
        {
            // The file goes into the fact's own folder, and its path is returned so the fact can
            // find the output written beside it.
            window.sourceFileName = Path.Combine(folder, name);
            File.WriteAllText(window.sourceFileName, text);
            return window.sourceFileName;
        }

        [Fact]
        public void StartShowsTitleMenusAndButtons()
        {
            Assert.Equal("jaltaLix", window.Text);
            var menu = Find<MenuStrip>(window, "maintjHl7MenuStrip");
            Assert.Equal(new[] { "File", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal(new[] { "Clear Log", "Exit" }, ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.Equal("About", ((ToolStripMenuItem)menu.Items[1]).DropDownItems[0].Text);
            Assert.Equal("Convert Csv to Hl7", Find<Button>(window, "selectCsvFileButton").Text);
            Assert.Equal("Convert Hl7 to Csv", Find<Button>(window, "selectHl7FileButton").Text);
            Assert.Equal("Perform conversion and save file", Find<Button>(window, "performConversionButton").Text);
            Assert.True(Find<TextBox>(window, "statusTextBox").Visible);
        }

        [Fact]
        public void Hl7ToCsvWritesHeaderAndOneRowPerMessage()
        {
            string source = SourceFile("in.hl7",
                "MSH|^~\\&|APP|FAC\n" +
                "PID|1||12345||Doe^John\n" +
                "PV1|1|I\n" +
                "MSH|^~\\&|APP2|FAC2\n" +
                "PID|1||999||Say \"hi\"\n");
            // This flag picks the hl7 to csv direction for Perform.
            window.hl72csvConversion = true;
            // pv1 is missing from the second message, pid-40 is past the last field, pid-3 repeats.
            Assert.NotNull(ParseSegments("msh-3,pid-3,pid-5,pv1-2,pid-40,pid-3"));

            Perform();

            // Header columns are grouped by segment in order of first use, so PV1-2 moves last and
            // the repeated PID-3 stays. Each cell is quoted with inner quotes doubled, and each
            // line ends in a comma. The second message has no PV1, so its last two cells are
            // empty.
            Assert.Equal(new[] {
                "MSH-3,PID-3,PID-5,PID-40,PID-3,PV1-2,",
                "\"FAC\",\"12345\",\"Doe^John\",,\"12345\",\"I\",",
                "\"FAC2\",\"999\",\"Say \"\"hi\"\"\",,\"999\",," }, File.ReadAllLines(source + ".output.csv"));
            // Five source lines contain two MSH segments, which gives two messages.
            Assert.Contains("Total # of lines processed : 5", Log);
            Assert.Contains("Total # of messages processed : 2", Log);
            Assert.Contains("Total time taken : ", Log);
        }

        [Fact]
        public void RefusedFieldEntryLogsTheExpectedFormat()
        {
            // The trailing comma leaves an empty entry, and the whole entry is refused.
            Assert.Null(ParseSegments("msh-3,pid-3,"));
            Assert.Contains("Please enter input in the format, msh-3,pid-3,pv1-3 and so forth", Log);
        }

        [Fact]
        public void FieldSelectionOkHandsOverTheEntryAndCancelDoesNot()
        {
            using (var dialog = new csvFieldSelectionForm())
            {
                dialog.Show();
                Find<TextBox>(dialog, "fieldsToExtractTextBox").Text = "msh-3,pid-3,pid-5";
                Find<CheckBox>(dialog, "extractFullMessageCheckBox").Checked = true;
                Find<Button>(dialog, "okButton").PerformClick();

                Assert.True(dialog.okToProceed);
                Assert.Equal("msh-3,pid-3,pid-5", dialog.fieldsToExtract);
                Assert.True(dialog.extractFullMessage);
                // Close on a form shown with Show also disposes it.
                Assert.True(dialog.IsDisposed);
            }
            using (var dialog = new csvFieldSelectionForm())
            {
                dialog.Show();
                Find<TextBox>(dialog, "fieldsToExtractTextBox").Text = "pid-3";
                Find<Button>(dialog, "cancelButton").PerformClick();

                Assert.False(dialog.okToProceed);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void CsvToHl7WritesOneSegmentLinePerSegmentAndRow()
        {
            string source = SourceFile("in.csv",
                "PID-3,PID-5,PV1-2,\n" +
                "\"12345\",\"Doe^John\",\"I\",\n" +
                "\"999\",\"Roe\",\"O\",\n" +
                // A quoted comma stays in its value; a short row lacks the segments of its missing cells.
                "\"7\",\"Roe, Jane\"\n");
            window.csv2hl7Conversion = true;

            Perform();

            // Header PID-3 and PID-5 place the values at fields 3 and 5, giving
            // "PID|||12345||Doe^John". The last row has only two cells, so it yields no PV1 line.
            Assert.Equal(new[] { "PID|||12345||Doe^John", "PV1||I", "PID|||999||Roe", "PV1||O", "PID|||7||Roe, Jane" }, File.ReadAllLines(source + ".output.txt"));
            Assert.DoesNotContain("Something went wrong", Log);
        }

        [Fact]
        public void CsvRowWithMoreCellsThanTheHeaderLogsTheError()
        {
            SourceFile("wide.csv", "PID-3\n\"1\",\"2\"\n");
            window.csv2hl7Conversion = true;

            Perform();

            Assert.Contains("Something went wrong ... more info below ...", Log);
            // The exception's type name is written into the log after the general message.
            Assert.Contains("IndexOutOfRangeException", Log);
        }

        [Fact]
        public void Hl7SegmentKeepsEveryFieldOfALongSegment()
        {
            // "PID|1||12345" holds fields 0 to 3, and the 60 extra pipes add 60 empty fields, so
            // the last index is 63.
            var segment = new hl7Segment("PID|1||12345" + new string('|', 60));

            Assert.Equal("PID", segment.getField(0));
            Assert.Equal("12345", segment.getField(3));
            Assert.Equal("", segment.getField(63));
        }

        [Fact]
        public void PerformWithNoFileAsksForOne()
        {
            window.hl72csvConversion = true;

            Perform();

            // With no sourceFileName set, the log holds only this prompt and a newline.
            Assert.Equal("Select a source file first" + Environment.NewLine, Log);
        }

        [Fact]
        public void ClearLogEmptiesTheLog()
        {
            // With no file selected this only logs the prompt, which gives the log some text to
            // clear.
            Perform();
            Assert.NotEqual("", Log);

            ClickMenu("fileToolStripMenuItem", "clearLogToolStripMenuItem");

            Assert.Equal("", Log);
        }

        [Fact]
        public void AboutClosesOnOk()
        {
            using (var about = new aboutWindowForm())
            {
                about.Show();
                Find<Button>(about, "okButton").PerformClick();
                Assert.True(about.IsDisposed);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            ClickMenu("fileToolStripMenuItem", "exitToolStripMenuItem");

            // Exit closes the main window, and closing a shown form disposes it.
            Assert.True(window.IsDisposed);
        }
    }
}
