/*
 * Converts between a pipe-delimited segment file and a CSV file in either direction, driven by the
 * main window's buttons and menu. A select button sets the mode flags and sourceFileName. For HL7
 * input it also gets the field list, which parseSegments turns into wantedHl7Fields. The
 * conversion button then runs convertHl72Csv or convertCsv2Hl7, each writing a new file beside the
 * source and logging progress and errors to statusTextBox. HL7 lines are grouped into messages
 * that begin at each MSH line, and each message becomes one CSV row of the chosen fields under a
 * header naming them SEG-n. In the other direction, the CSV header gives each column's segment and
 * field index, and every later row is written as one line per segment. A select button must be
 * used before the conversion button, which otherwise only asks for a source file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace jaltaLix
{
    public partial class jaltaLix : Form
    {
        /// <summary>
        /// Path of the chosen input file, or empty when none was chosen or the HL7 field selection
        /// was cancelled; the conversion button refuses to run while it is empty.
        /// </summary>
        public string sourceFileName = "";

        /// <summary>
        /// Raw field list text copied from the selection form, such as msh-3,pid-3, before
        /// parseSegments turns it into wantedHl7Fields.
        /// </summary>
        public string fieldsToExtract = "";

        /// <summary>
        /// Segment name to wanted field indexes, built by parseSegments; the header and every row
        /// enumerate this same unchanged dictionary, so their columns line up.
        /// </summary>
        private Dictionary<String, List<int>> wantedHl7Fields;

        /// <summary>
        /// Segment name to field indexes read from the first line of a CSV file, rebuilt on each
        /// CSV to HL7 conversion.
        /// </summary>
        private Dictionary<String, List<int>> outputHl7Fields;

        public bool extractFullMessage = false;

        /// <summary>
        /// Mode flags set as a pair by the two select buttons; performConversionButton_Click tests
        /// hl72csvConversion first.
        /// </summary>
        public bool csv2hl7Conversion = false;

        public bool hl72csvConversion = false;

        public jaltaLix()
        {
            InitializeComponent();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutWindowForm anAboutWindowFormObject = new aboutWindowForm();

            // ShowDialog keeps the main window blocked until the about box is closed.
            anAboutWindowFormObject.ShowDialog();
        }

        private void performConversionButton_Click(object sender, EventArgs e)
        {
            // Empty means no file was chosen or the HL7 field selection was cancelled, so nothing
            // runs.
            if (sourceFileName.Equals(""))
            {
                statusTextBox.AppendText("Select a source file first" + System.Environment.NewLine);
            }
            else if (hl72csvConversion)
            {
                statusTextBox.AppendText(System.Environment.NewLine);
                statusTextBox.AppendText("++++++++++++++ Conversion Started ++++++++++++++" + System.Environment.NewLine);

                // Only this branch is timed; the cast to long truncates, so 1234.7 ms is shown as
                // 1234.
                DateTime startTime = DateTime.Now;

                // Both conversion methods catch and log their own exceptions, so the end banner is
                // written even after a failure.
                convertHl72Csv();

                DateTime endTime = DateTime.Now;

                TimeSpan totalTimeDetails = endTime - startTime;
                statusTextBox.AppendText("Total time taken : " + (long)totalTimeDetails.TotalMilliseconds + " ms " + System.Environment.NewLine);
                statusTextBox.AppendText(System.Environment.NewLine + "-------------- Conversion Ended   --------------" + System.Environment.NewLine);
                statusTextBox.AppendText(System.Environment.NewLine);
            }
            else if (csv2hl7Conversion)
            {
                statusTextBox.AppendText(System.Environment.NewLine);
                statusTextBox.AppendText("++++++++++++++ Conversion Started ++++++++++++++" + System.Environment.NewLine);

                convertCsv2Hl7();

                statusTextBox.AppendText("-------------- Conversion Ended   --------------" + System.Environment.NewLine);
                statusTextBox.AppendText(System.Environment.NewLine);
            }
        }

        private void clearLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.statusTextBox.Clear();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Quotes a value for CSV by doubling inner quotes and wrapping it, so ab"c becomes "ab""c"
        /// and a comma inside stays in one cell; null is returned unchanged.
        /// </summary>
        private string formatHl74Csv(string inputString)
        {
            if (inputString != null)
            {
                inputString = inputString.Replace("\"", "\"\"");
                inputString = "\"" + inputString + "\"";
            }

            return inputString;
        }

        /// <summary>
        /// Turns text like msh-3,pid-3,pid-5 into MSH to [3] and PID to [3,5]. Each comma-separated
        /// entry is split at '-', its name trimmed and upper-cased and its number parsed, and
        /// numbers for a repeated name are appended in entry order. A bad entry, such as one
        /// without '-', a non-number or empty input, throws; the error is logged here and null is
        /// returned, which makes the caller show the form again.
        /// </summary>
        private Dictionary<String, List<int>> parseSegments(string userEnteredValue)
        {
            try
            {
                String[] userEnteredValues = userEnteredValue.Split(',');

                // The field is replaced before parsing, so after a failure it holds only the
                // entries parsed before the bad one.
                wantedHl7Fields = new Dictionary<String, List<int>>();

                for (var i = 0; i < userEnteredValues.Length; i++)
                {
                    String keyString = userEnteredValues[i].Split('-')[0].Trim().ToUpper();

                    // Only the part after the first '-' is read, so pid-3-1 takes 3, while pid3
                    // has no second part and throws.
                    int valueInt = (int)(new Int32Converter().ConvertFromString(userEnteredValues[i].Split('-')[1]));

                    List<int> valueIntListTemp = new List<int>();

                    // A repeated pair such as pid-3,pid-3 is kept twice, giving two identical
                    // columns.
                    if (wantedHl7Fields.TryGetValue(keyString, out valueIntListTemp))
                    {
                        valueIntListTemp.Add(valueInt);

                        wantedHl7Fields.Remove(keyString);

                        wantedHl7Fields.Add(keyString, valueIntListTemp);
                    }
                    else
                    {
                        valueIntListTemp = new List<int>();

                        valueIntListTemp.Add(valueInt);

                        wantedHl7Fields.Add(keyString, valueIntListTemp);
                    }

                }
            }
            catch (Exception e)
            {

                statusTextBox.AppendText("Something went wrong ... more details below ... " + System.Environment.NewLine);
                statusTextBox.AppendText("------------------------------------------------" + System.Environment.NewLine);
                statusTextBox.AppendText(e.ToString());
                statusTextBox.AppendText("------------------------------------------------" + System.Environment.NewLine);
                statusTextBox.AppendText("Please enter input in the format, msh-3,pid-3,pv1-3 and so forth ... " + System.Environment.NewLine);
                return null;
            }
            return wantedHl7Fields;
        }

        /// <summary>
        /// Reads the source line by line, groups the lines into messages, and writes one CSV row
        /// per message to the source path plus .output.csv. For example, in.hl7 becomes
        /// in.hl7.output.csv, replacing any existing file.
        /// </summary>
        private void convertHl72Csv()
        {
            TextReader tr = null;
            TextWriter tw = null;

            try
            {
                int numberOfMessageRead = 0;

                int numberOfLinesRead = 0;

                // Setup a stream reader and writer
                tr = new StreamReader(sourceFileName);
                tw = new StreamWriter(sourceFileName + ".output.csv");

                string line;

                string hl7CsvLine = "";

                // Lines of the message being collected, keyed by segment name; every line of a
                // repeated segment is kept, though getHl7FieldsFromMessage reads only the first.
                var hl7Message = new Dictionary<String, List<String>>();

                Boolean headerLinePrinted = false;

                while ((line = tr.ReadLine()) != null)
                {
                    // The segment name is the text before the first '|', upper-cased; a blank line
                    // gives the key "" and is stored like any segment.
                    string headerKey = line.Split('|')[0].ToUpper();

                    if (headerKey.Equals("MSH"))
                    {
                        // The first MSH writes the header instead of a row, because no message has
                        // been collected yet; any lines before it join the first message.
                        if (!headerLinePrinted)
                        {
                            String headerLine = "";

                            var wantedSegmentNames = wantedHl7Fields.Keys.ToArray();

                            statusTextBox.AppendText("Going to parse");

                            for (var i = 0; i < wantedSegmentNames.Length; i++)
                            {
                                List<int> fieldIndexList = new List<int>();

                                wantedHl7Fields.TryGetValue(wantedSegmentNames[i], out fieldIndexList);

                                int[] fieldOrder = fieldIndexList.ToArray();

                                for (var j = 0; j < fieldOrder.Length; j++)
                                {
                                    // Each wanted field becomes a column named SEG-n followed by a
                                    // comma; MSH to [3] and PID to [3,5] give MSH-3,PID-3,PID-5,
                                    // with a trailing comma that the rows match.
                                    headerLine = headerLine + wantedSegmentNames[i] + "-" + fieldOrder[j] + ",";
                                }
                            }
                            tw.WriteLine(headerLine);

                            headerLinePrinted = true;
                        }
                        else
                        {
                            // Every later MSH closes the previous message: its row is written and
                            // the collector is reset before the new MSH line is stored below.
                            hl7CsvLine = getHl7FieldsFromMessage(hl7Message);

                            tw.WriteLine(hl7CsvLine);

                            hl7Message = new Dictionary<String, List<String>>();

                            hl7CsvLine = "";

                            numberOfMessageRead++;

                            // A dot is shown every 50 messages and the count every 500, so at 500
                            // both a dot and 500 appear, on the same line as the parse notice.
                            if (numberOfMessageRead % 50 == 0)
                            {
                                statusTextBox.AppendText(".");
                            }
                            if (numberOfMessageRead % 500 == 0)
                            {
                                statusTextBox.AppendText(numberOfMessageRead.ToString());
                            }
                        }
                    }

                    // This runs for every line, MSH included, so each MSH line starts the new
                    // message's collection.
                    List<String> tempList = new List<String>();

                    if (hl7Message.TryGetValue(headerKey, out tempList))
                    {
                        tempList.Add(line);

                        hl7Message.Remove(headerKey);

                        hl7Message.Add(headerKey, tempList);
                    }
                    else
                    {
                        tempList = new List<String>();

                        tempList.Add(line);

                        hl7Message.Add(headerKey, tempList);
                    }

                    numberOfLinesRead++;
                }

                // The last message has no following MSH, so it is counted and written after the
                // loop.
                numberOfMessageRead++;

                hl7CsvLine = getHl7FieldsFromMessage(hl7Message);

                tw.WriteLine(hl7CsvLine);

                statusTextBox.AppendText(System.Environment.NewLine);
                statusTextBox.AppendText("Total # of lines processed : " + numberOfLinesRead + System.Environment.NewLine);
                statusTextBox.AppendText("Total # of messages processed : " + numberOfMessageRead + System.Environment.NewLine);
            }
            catch (Exception e)
            {
                statusTextBox.AppendText("Something went wrong ... more info below ..." + System.Environment.NewLine);
                statusTextBox.AppendText(e.ToString() + System.Environment.NewLine);
            }
            finally
            {
                // A failed conversion also releases both files and keeps the rows already written.
                tr?.Close();
                tw?.Close();
            }
        }

        /// <summary>
        /// Reads a CSV whose first line names the columns as SEG-n and writes each later row as a
        /// block of segment lines to the source path plus .output.txt. numberOfMessageRead counts
        /// lines read, header included, and is used here only to pick out the header line.
        /// </summary>
        private void convertCsv2Hl7()
        {
            TextReader tr = null;
            TextWriter tw = null;

            try
            {
                int numberOfMessageRead = 0;

                // Setup a stream reader and writer
                tr = new StreamReader(sourceFileName);
                tw = new StreamWriter(sourceFileName + ".output.txt");

                string line;

                // Keep track of the hl7 segment keys and their respective orders to write in our output stream
                string[] hl7SegmentKeys = null;

                while ((line = tr.ReadLine()) != null)
                {
                    if (numberOfMessageRead == 0)
                    {
                        this.outputHl7Fields = new Dictionary<String, List<int>>();

                        // A header from convertHl72Csv ends with a comma, so the split yields a
                        // last empty entry: PID-3,PID-5, gives PID-3, PID-5 and "", and the check
                        // below skips the empty one.
                        hl7SegmentKeys = line.Split(',');

                        for (var i = 0; i < hl7SegmentKeys.Length; i++)
                        {
                            if (hl7SegmentKeys[i] != "")
                            {
                                // Unlike in parseSegments, the name is not trimmed, so a space
                                // before an entry becomes part of the segment name.
                                String keyString = hl7SegmentKeys[i].Split('-')[0].ToUpper();

                                int valueInt = (int)(new Int32Converter().ConvertFromString(hl7SegmentKeys[i].Split('-')[1]));

                                List<int> valueIntListTemp = new List<int>();

                                if (this.outputHl7Fields.TryGetValue(keyString, out valueIntListTemp))
                                {
                                    valueIntListTemp.Add(valueInt);

                                    this.outputHl7Fields.Remove(keyString);

                                    this.outputHl7Fields.Add(keyString, valueIntListTemp);
                                }
                                else
                                {
                                    valueIntListTemp = new List<int>();

                                    valueIntListTemp.Add(valueInt);

                                    this.outputHl7Fields.Add(keyString, valueIntListTemp);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Splits only on commas outside quotes, so a quoted value keeps its commas.
                        String[] csvCells = System.Text.RegularExpressions.Regex.Split(line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

                        var hl7Message = new Dictionary<String, Dictionary<int, String>>();

                        for (var i = 0; i < csvCells.Length; i++)
                        {
                            // Cell i belongs to header entry i; an empty header entry, such as the
                            // one after a trailing comma, drops its cell.
                            String tempHl7String = hl7SegmentKeys[i];

                            if (tempHl7String != "")
                            {
                                String keyString = tempHl7String.Split('-')[0].ToUpper();

                                int valueInt = (int)(new Int32Converter().ConvertFromString(tempHl7String.Split('-')[1]));

                                Dictionary<int, String> valueIntListTemp = new Dictionary<int, String>();

                                if (hl7Message.TryGetValue(keyString, out valueIntListTemp))
                                {
                                    // A header naming the same field twice makes this Add throw,
                                    // which ends the whole conversion in the catch below, keeping
                                    // the rows already written.
                                    valueIntListTemp.Add(valueInt, csvCells[i]);

                                    hl7Message.Remove(keyString);

                                    hl7Message.Add(keyString, valueIntListTemp);
                                }
                                else
                                {
                                    valueIntListTemp = new Dictionary<int, String>();

                                    valueIntListTemp.Add(valueInt, csvCells[i]);

                                    hl7Message.Add(keyString, valueIntListTemp);
                                }
                            }
                        }

                        var outputHl7Keys = this.outputHl7Fields.Keys.ToArray();

                        for (var i = 0; i < outputHl7Keys.Length; i++)
                        {
                            Dictionary<int, String> valueIntListTemp = new Dictionary<int, String>();

                            // A short row, such as a blank line, lacks the segments of its missing cells.
                            if (!hl7Message.TryGetValue(outputHl7Keys[i], out valueIntListTemp))
                            {
                                continue;
                            }

                            int[] intValues = valueIntListTemp.Keys.ToArray();

                            for (var j = 0; j < intValues.Length; j++)
                            {
                                String tempValue = "";

                                valueIntListTemp.TryGetValue(intValues[j], out tempValue);
                            }
                        }

                        // Each segment of the row becomes one output line, written in this
                        // dictionary's key order.
                        var hl7Keys = hl7Message.Keys.ToArray();

                        for (var i = 0; i < hl7Keys.Length; i++)
                        {
                            tw.Write(hl7Keys[i]);

                            Dictionary<int, String> valueIntListTemp = new Dictionary<int, String>();

                            hl7Message.TryGetValue(hl7Keys[i], out valueIntListTemp);

                            List<int> intValues = valueIntListTemp.Keys.ToList<int>();
                            intValues.Sort();

                            // Writes one '|' per position from 1 up to the highest index, filling
                            // only the positions that have a cell; PID with cells at 3 and 5 gives
                            // PID|||v3||v5. Index 0 is never written, and the list is never empty
                            // because each entry was created holding one index.
                            for (var j = 1; j <= intValues[intValues.Count - 1]; j++)
                            {
                                tw.Write("|");
                                if (intValues.Contains(j))
                                {
                                    String tempValue = "";

                                    valueIntListTemp.TryGetValue(j, out tempValue);

                                    // formatCsv4Hl7 unwraps quoted cells; an unquoted cell writes
                                    // nothing, so its position stays empty.
                                    tw.Write(formatCsv4Hl7(tempValue));
                                }
                            }

                            // No separator line is written between rows, so the segment lines of
                            // consecutive messages follow each other directly.
                            tw.Write(System.Environment.NewLine);
                        }
                    }
                    numberOfMessageRead++;
                }
            }
            catch (Exception e)
            {
                statusTextBox.AppendText("Something went wrong ... more info below ..." + System.Environment.NewLine);
                statusTextBox.AppendText(e.ToString() + System.Environment.NewLine);
            }
            finally
            {
                // A failed conversion also releases both files and keeps the rows already written.
                tr?.Close();
                tw?.Close();
            }
        }

        /// <summary>
        /// Only a value wrapped in quotes survives, with the outer quotes removed and doubled quotes
        /// made single again. "A" in quotes becomes A. An unquoted value, or one shorter than 2
        /// characters, becomes empty.
        /// </summary>
        private string formatCsv4Hl7(String input)
        {
            String output = "";

            if (input.Length >= 2)
            {
                if (input.Substring(0, 1).Equals("\"") && input.Substring(input.Length - 1, 1).Equals("\""))
                {
                    output = input.Substring(1, input.Length - 2).Replace("\"\"", "\"");
                }
            }
            return output;
        }

        /// <summary>
        /// Builds one CSV row per message: for each wanted segment, in header order, the first line
        /// of that segment is split on '|' and each wanted index is read. Index 0 is the segment
        /// name, so PID-3 of PID|1||123 gives "123". An index past the line's end, or a segment
        /// missing from the message, still writes one comma per wanted field, so every row is as
        /// wide as the header.
        /// </summary>
        private String getHl7FieldsFromMessage(Dictionary<String, List<String>> hl7Message)
        {
            var wantedSegmentNames = wantedHl7Fields.Keys.ToArray();

            String hl7Line = "";

            // iterate over the keys ... first level
            for (var k = 0; k < wantedSegmentNames.Length; k++)
            {
                List<int> fieldIndexList = new List<int>();

                List<String> tempList = new List<String>();

                if (hl7Message.TryGetValue(wantedSegmentNames[k], out tempList))
                {
                    wantedHl7Fields.TryGetValue(wantedSegmentNames[k], out fieldIndexList);

                    int[] fieldOrder = fieldIndexList.ToArray();

                    string line = tempList[0];

                    String[] fieldValues = line.Split('|');

                    for (var l = 0; l < fieldOrder.Length; l++)
                    {
                        if (fieldOrder[l] < fieldValues.Length)
                        {
                            hl7Line += formatHl74Csv(fieldValues[fieldOrder[l]]) + ",";
                        }
                        else
                        {
                            hl7Line += ",";
                        }
                    }
                }
                else
                {
                    wantedHl7Fields.TryGetValue(wantedSegmentNames[k], out fieldIndexList);

                    int[] fieldOrder = fieldIndexList.ToArray();

                    for (var l = 0; l < fieldOrder.Length; l++)
                    {
                        hl7Line += ",";
                    }
                }
            }

            return hl7Line;
        }

        private void selectCsvFileButton_Click(object sender, EventArgs e)
        {
            // The flags are set before the dialog opens, so a cancelled choice leaves CSV mode
            // with an empty source, which the conversion button rejects.
            this.hl72csvConversion = false;

            this.csv2hl7Conversion = true;

            this.sourceFileName = selectAndGetFile();
        }

        /// <summary>
        /// Cancelling leaves FileName empty, so the empty test below stands for a cancelled dialog.
        /// </summary>
        private string selectAndGetFile()
        {
            OpenFileDialog aOpenFileDialogObject = new OpenFileDialog();
            aOpenFileDialogObject.Title = "Select an input file to process";

            aOpenFileDialogObject.ShowDialog();

            if (aOpenFileDialogObject.FileName == "")
            {
                statusTextBox.AppendText("No file was selected" + System.Environment.NewLine);
                return "";
            }
            else
            {
                statusTextBox.AppendText("File selected was : " + aOpenFileDialogObject.FileName + System.Environment.NewLine);
                return aOpenFileDialogObject.FileName;
            }
        }

        /// <summary>
        /// After a file is chosen, the field form is shown again until parseSegments succeeds or
        /// the form returns with okToProceed false, which clears the chosen file so that no
        /// conversion runs on missing, old or half-parsed fields.
        /// </summary>
        private void selectHl7FileButton_Click(object sender, EventArgs e)
        {

            this.hl72csvConversion = true;

            this.csv2hl7Conversion = false;

            this.sourceFileName = selectAndGetFile();
            Boolean loopInput = false;

            Boolean loopForm = false;

            if (this.sourceFileName != "")
            {
                while (!loopInput && !loopForm)
                {
                    csvFieldSelectionForm aFormObject = new csvFieldSelectionForm();

                    aFormObject.ShowDialog();

                    if (aFormObject.okToProceed)
                    {
                        this.fieldsToExtract = aFormObject.fieldsToExtract;

                        this.extractFullMessage = aFormObject.extractFullMessage;

                        // A null result, after parseSegments has logged the error, leaves both
                        // loop flags false, so the form opens again.
                        var returnObj = parseSegments(fieldsToExtract);

                        if (returnObj != null)
                        {
                            loopInput = true;
                        }
                    }
                    else
                    {
                        this.sourceFileName = "";

                        loopForm = true;
                    }
                }
            }
        }
    }
}
