/*
 * Drives the bulk XML form end to end: each test fills its input boxes, clicks the generate button
 * through Click, and then inspects the XML files written under a Generated folder through Check.
 * Click resets the working folder first, so every test sees only the files from its own run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BulkXMLGenerator;
using Xunit;

public class Form1Tests
{
    // Fills the boxes as a user would, clicks "Generate Bulk XML" and closes the success message.
    static void Click(string count, string serial)
    {
        // Points relative paths at the test binaries' folder, so "Generated" means the same place
        // here, in Check and in the asserts.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        // Removes earlier output so that file counts and the no-folder assertion reflect only this
        // click.
        if (Directory.Exists("Generated"))
            Directory.Delete("Generated", true);
        using (var form = new Form1())
        using (var timer = new Timer { Interval = 200 })
        {
            form.Show();
            string[] boxes = { "txtNumRecords", "cmbManufactureCode", "cmbDeviceType", "cmbYear", "txtBxSerialNumber" };
            string[] texts = { count, "A", "1", "2015", serial };
            for (int i = 0; i < boxes.Length; i++)
                form.Controls.Find(boxes[i], true)[0].Text = texts[i];
            // While the click runs, this closes any other open form every 200 ms so a modal window
            // cannot block the test.
            timer.Tick += (s, e) =>
            {
                foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    other.Close();
            };
            timer.Start();
            ((Button)form.Controls.Find("btnSubmit", true)[0]).PerformClick();
        }
    }

    // Loads a generated file as XML, checks its record count and that each value stands in it.
    static void Check(string file, string record, int records, params string[] values)
    {
        var doc = XDocument.Load(Path.Combine("Generated", file));
        Assert.Equal(records, doc.Descendants(record).Count());
        // Values are matched against attribute values from every element, not against element
        // text.
        var written = doc.Descendants().Attributes().Select(a => a.Value).ToList();
        foreach (var value in values)
            Assert.Contains(value, written);
    }

    [Fact]
    public void GeneratesTheSevenFiles()
    {
        Click("3", "12345678");
        Assert.Equal(7, Directory.GetFiles("Generated").Length);
        // 12345678 is BC614E in hex, and three records step it by one to BC6150.
        Check("EndpointIIF_Count_3.xml", "Meter", 3, "M000BC614E", "M000BC6150");
        Check("EndpointMMF_Count_3.xml", "Meter", 3, "A12015000BC614E", "M000BC6150");
        Check("DeleteMeterConfig_Count_3.xml", "MeterConfig", 3, "M000BC614E", "M000BC6150");
        Check("DeleteServiceLocConfig_Count_3.xml", "ServiceLocationConfig", 3, "SM12345678", "SM12345680");
        Check("CR_IIF_Count_3.xml", "Collector", 3, "C0LR00BC614E", "C0LR00BC6150");
        Check("CR_MMF_1Radio_Count_3.xml", "Collector", 3, "800F00BC614E", "A1201500BC6150");
        Check("CR_MMF_3Radios_Count_3.xml", "Collector", 3, "C0LR12345678", "A1F01521234567", "C0LR12345680");
    }

    [Fact]
    public void CollectorSerialOfEightHexDigitsStaysAndLongerGivesTheMarker()
    {
        // 4294967295 is FFFFFFFF, so the second record's serial needs nine hex digits and gets the
        // marker text instead.
        Click("2", "4294967295");
        Check("CR_IIF_Count_2.xml", "Collector", 2, "C0LRFFFFFFFF", "C0LR**SerialNumber greater than 8 digit Hex**");
    }

    [Fact]
    public void CountOfZeroGivesFilesWithNoRecords()
    {
        Click("0", "12345678");
        Assert.Equal(7, Directory.GetFiles("Generated").Length);
        Check("EndpointMMF_Count_0.xml", "Meter", 0);
        Check("CR_MMF_3Radios_Count_0.xml", "Collector", 0);
    }

    [Fact]
    public void NonNumericCountThrowsAndWritesNoFile()
    {
        // The count text fails to parse before any file is written.
        Assert.Throws<FormatException>(() => Click("three", "12345678"));
        Assert.False(Directory.Exists("Generated"));
    }
}
