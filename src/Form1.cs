/*
 * Generates a set of bulk XML files from template files in the process's current directory,
 * numbering records from a starting serial number entered on the form. Clicking the submit button
 * reads the record count, serial and CUID parts from the controls into shared fields, then calls
 * seven generator methods in turn. Each generator gets an outer template from GetTemplate and
 * builds the repeated record text with GetBody from those fields. It merges the two with
 * string.Format at placeholder {0} and writes the result through createFile into a Generated
 * folder. The fields must be set before any GetBody call, since GetBody reads them rather than
 * taking them as parameters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BulkXMLGenerator
{
    /// <summary>
    /// Selects which outer template file GetTemplate reads and which per-record branch GetBody
    /// runs.
    /// </summary>
    public enum Templates
    {
        CollectorIIF,
        CollectorMMF,
        EndpointMMF,
        EndpointIIF,
        EndpointIIF2,
        DeleteMeterConfig,
        DeleteServiceLocationConfig,
        CollectorMMFWith3Radios,
    }

    public partial class Form1 : Form
    {

        /// <summary>
        /// Decimal value typed into the serial box; record i uses startingSerialNumber + i.
        /// </summary>
        long startingSerialNumber;
        /// <summary>
        /// Number formed from the first seven characters of the serial text, used only for the
        /// radio identifiers in the three-radio collector body.
        /// </summary>
        long fanSerialNumber;
        /// <summary>
        /// Prefixes and fixed values set on each click and read by GetBody; they stay unset until
        /// the first click.
        /// </summary>
        string cuidPrefix, wanComIdPrefix, fan1ComIdPrefix, fan2ComIdPrefix, fan3ComIdPrefix
            , timeStamp, WanMacAddressPrefix, CAFNumber, CRBranchcode,
            initialChannelNumber, FANDeviceModel, WANMACDeviceType;

        public Form1()
        {
            // Builds the controls and attaches btnSubmit_Click to the button's Click event.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the whole template file text plus a trailing newline. EndpointIIF2 reads the
        /// same file as EndpointIIF, and a value with no case, such as CollectorMMFWith3Radios,
        /// yields an empty string.
        /// </summary>
        private string GetTemplate(Templates template)
        {
            StringBuilder sb = new StringBuilder();

            switch (template)
            {
                case Templates.CollectorIIF:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "XML-template-collectorIIF.xml")));
                    break;
                case Templates.CollectorMMF:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "XML-template-collectorMMF.xml")));
                    break;
                case Templates.EndpointIIF:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "xml-template-IIF.xml")));
                    break;
                case Templates.EndpointIIF2:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "xml-template-IIF.xml")));
                    break;
                case Templates.EndpointMMF:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "xml-template-MMF.xml")));
                    break;
                case Templates.DeleteMeterConfig:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "xml-template-meterConfigDelete.xml")));
                    break;
                case Templates.DeleteServiceLocationConfig:
                    sb.AppendLine(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "xml-template-deleteServiceLocConfig.xml")));
                    break;
                default:
                    break;
            }

            return sb.ToString();
        }

        /// <summary>
        /// There is no exception handling, so bad input stops the run at the first failing step,
        /// and files already written by earlier generators stay on disk.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws FormatException for empty or non-numeric text. A count of
            // zero still writes every file, with an empty record section.
            int count = Convert.ToInt32(txtNumRecords.Text);

            startingSerialNumber = Convert.ToInt64(txtBxSerialNumber.Text);
            WanMacAddressPrefix = "800F";

            cuidPrefix = this.cmbManufactureCode.Text + this.cmbDeviceType.Text + this.cmbYear.Text;
            // With code "A", type "1" and year "2013", Substring(1) drops the first year digit:
            // cuidPrefix is "A12013", wanComIdPrefix "A1C013", fan2ComIdPrefix "A1F0132" and
            // fan3ComIdPrefix "A1F0133". An empty year makes Substring(1) throw.
            wanComIdPrefix = this.cmbManufactureCode.Text + this.cmbDeviceType.Text + "C" + this.cmbYear.Text.Substring(1);
            fan1ComIdPrefix = this.cmbManufactureCode.Text + this.cmbDeviceType.Text + this.cmbYear.Text;
            fan2ComIdPrefix = this.cmbManufactureCode.Text + this.cmbDeviceType.Text + "F" + this.cmbYear.Text.Substring(1) + "2";
            fan3ComIdPrefix = this.cmbManufactureCode.Text + this.cmbDeviceType.Text + "F" + this.cmbYear.Text.Substring(1) + "3";
            // Takes the leading seven characters of the typed text, so "123456789" gives 1234567.
            // Text shorter than seven characters throws ArgumentOutOfRangeException.
            fanSerialNumber = Convert.ToInt64(txtBxSerialNumber.Text.Substring(0, 7));


            // These values are the same on every run and are not taken from the form.
            timeStamp = "2013-07-23T10:40:14+09:00";

            CAFNumber = "CAF0000000001";
            CRBranchcode = "A00001";
            initialChannelNumber = "01";
            FANDeviceModel = "TSBCRFAN";
            WANMACDeviceType = "TSBCRWAN";

            // Each call writes its own file, named after its template and the count, so a second
            // run with the same count overwrites the earlier files.
            GenerateIIF(count);
            GenerateMMF(count);
            DeleteMeterConfig_GenerateBulkXMl(count);
            DeleteServiceLocConfig_GenerateBulkXMl(count);
            GenerateCRIIF(count);
            GenerateCRMMF(count);
            GenerateCRMMFWith3Radios(count);
            MessageBox.Show("Bulk XMLs generated successfully...");
        }

        private void GenerateIIF(int count)
        {

            // The template must hold {0} where the records go, and any literal braces in it must
            // be doubled, or string.Format throws FormatException.
            string fileData = string.Format(GetTemplate(Templates.EndpointIIF), GetBody(Templates.EndpointIIF, count));

            // A relative path; createFile resolves it against the current directory.
            string fileName = @"Generated\EndpointIIF_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void DeleteMeterConfig_GenerateBulkXMl(int count)
        {
            string fileData = string.Format(GetTemplate(Templates.DeleteMeterConfig), GetBody(Templates.DeleteMeterConfig, count));

            string fileName = @"Generated\DeleteMeterConfig_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void DeleteServiceLocConfig_GenerateBulkXMl(int count)
        {
            string fileData = string.Format(GetTemplate(Templates.DeleteServiceLocationConfig), GetBody(Templates.DeleteServiceLocationConfig, count));

            string fileName = @"Generated\DeleteServiceLocConfig_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }


        private void GenerateMMF(int count)
        {
            string fileData = string.Format(GetTemplate(Templates.EndpointMMF), GetBody(Templates.EndpointMMF, count));
            string fileName = @"Generated\EndpointMMF_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void GenerateCRIIF(int count)
        {
            string fileData = string.Format(GetTemplate(Templates.CollectorIIF), GetBody(Templates.CollectorIIF, count));
            string fileName = @"Generated\CR_IIF_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void GenerateCRMMF(int count)
        {
            string fileData = string.Format(GetTemplate(Templates.CollectorMMF), GetBody(Templates.CollectorMMF, count));
            string fileName = @"Generated\CR_MMF_1Radio_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void GenerateCRMMFWith3Radios(int count)
        {
            // Uses the one-radio collector template as the outer wrapper, because GetTemplate has
            // no case for the three-radio value and would return an empty wrapper. Formatting an
            // empty wrapper gives an empty file.
            string fileData = string.Format(GetTemplate(Templates.CollectorMMF), GetBody(Templates.CollectorMMFWith3Radios, count));
            string fileName = @"Generated\CR_MMF_3Radios_Count_" + count.ToString() + ".xml";
            createFile(fileData, fileName);
        }

        private void createFile(string fileData, string fileName)
        {
            // Path.GetDirectoryName gives "Generated" here, checked relative to the current
            // directory, so the folder is created once and reused after that.
            if (!Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            }

            // StreamWriter creates the file or overwrites an existing one. Close flushes the
            // buffered text to disk.
            TextWriter tw = new StreamWriter(Path.Combine(Environment.CurrentDirectory, fileName));
            tw.Write(fileData);
            tw.Close();
        }

        /// <summary>
        /// Reads a per-record body file and appends one formatted copy per record, each followed by
        /// a newline. The i-th argument fills placeholder {i} in the body file, and a placeholder
        /// past the supplied arguments throws FormatException. A count of zero or less gives an
        /// empty string.
        /// </summary>
        private string GetBody(Templates template, int elementCount)
        {
            StringBuilder sb = new StringBuilder();
            string bodyTemplate = string.Empty;

            if (template == Templates.CollectorIIF)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyCollectorIIF.xml"));
                String hexSerial;
                for (int i = 0; i < elementCount; i++)
                {
                    // Hex serials of up to eight digits are padded with leading zeros to eight,
                    // so 255 gives "000000FF". A value over eight hex digits puts a marker text into
                    // the XML in place of a serial.
                    if ((startingSerialNumber + i).ToString("X").Length <= 8)
                    {
                        hexSerial = (startingSerialNumber + i).ToString("X").PadLeft(8, '0');
                    }
                    else
                    {
                        hexSerial = "**SerialNumber greater than 8 digit Hex**";
                    }

                    sb.AppendFormat(
                        bodyTemplate,
                        "C0LR" + hexSerial,
                        hexSerial,
                        CRBranchcode,
                        initialChannelNumber,
                        CAFNumber
                        );

                    sb.AppendLine();
                }
            }
            else if (template == Templates.CollectorMMF)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "body-collectorMMF.xml"));

                String hexSerial;
                for (int i = 0; i < elementCount; i++)
                {
                    // Uses the same eight-digit hex padding and marker text as the CollectorIIF
                    // branch.
                    if ((startingSerialNumber + i).ToString("X").Length <= 8)
                    {
                        hexSerial = (startingSerialNumber + i).ToString("X").PadLeft(8, '0');
                    }
                    else
                    {
                        hexSerial = "**SerialNumber greater than 8 digit Hex**";
                    }

                        // For serial 255 the collector name is "C0LR000000FF" and the WAN MAC is
                        // "800F000000FF". The WAN and first FAN ids add the same hex digits to
                        // their prefixes.
                        sb.AppendFormat(
                        bodyTemplate,
                        "C0LR" + hexSerial,
                        201502,
                        wanComIdPrefix + hexSerial,
                        WANMACDeviceType,
                        WanMacAddressPrefix + hexSerial,
                        8012345680,
                        fan1ComIdPrefix + hexSerial,
                        FANDeviceModel
                        );

                    sb.AppendLine();
                }
            }
            else if (template == Templates.EndpointIIF)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyIIF.xml"));

                for (int i = 0; i < elementCount; i++)
                {
                    // For a starting serial of 255 the first record is meter "M0000000FF", named
                    // "Meter1", with number 1. Padding is to nine hex digits, and longer values
                    // are kept whole, not cut.
                    sb.AppendFormat(
                        bodyTemplate,
                        "2014-12-19T03:00:00",
                        11,
                        "BranchCode",
                        "M" + (startingSerialNumber + i).ToString("X").PadLeft(9, '0'),
                        "Meter" + (i + 1),
                        i + 1 //serial number
                        );

                    sb.AppendLine();
                }
            }
            else if (template == Templates.CollectorMMFWith3Radios)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "body-collectorMMF-3radios.xml"));

                for (int i = 0; i < elementCount; i++)
                {
                    // Unlike the other collector branches, this one writes serials in decimal. A
                    // starting value of 12345678 gives "C0LR12345678", and the three radio ids
                    // from fan serial 1234567 are "11234567", "21234567" and "31234567".
                    sb.AppendFormat(
                        bodyTemplate,
                        "C0LR" + (startingSerialNumber + i).ToString(),
                        201502,
                        wanComIdPrefix + (startingSerialNumber + i).ToString(),
                        WANMACDeviceType,
                        (startingSerialNumber + i).ToString(),
                        8012345680,
                        fan1ComIdPrefix + (fanSerialNumber + i).ToString(),
                        FANDeviceModel,
                        fan2ComIdPrefix + (fanSerialNumber + i).ToString(),
                        fan3ComIdPrefix + (fanSerialNumber + i).ToString(),
                        "1" + (fanSerialNumber + i).ToString(),
                        "2" + (fanSerialNumber + i).ToString(),
                        "3" + (fanSerialNumber + i).ToString()
                        );

                    sb.AppendLine();
                }
            }
            else if (template == Templates.EndpointMMF)
            {
                string comFunctionsBodyText = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyMMF-ComFunctions.xml"));
                string meterNamesBodyText = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyMMF-Meters.xml"));

                //to add the COmFunctions Name and attributes
                for (int i = 0; i < elementCount; i++)
                {
                    sb.AppendFormat(comFunctionsBodyText, (i + 1), "XXXXXXX");
                    sb.AppendLine();
                }

                //to add the Meter Names
                for (int i = 0; i < elementCount; i++)
                {
                    // For prefix "A12013" and serial 255 the CUID is "A120130000000FF", and the
                    // meter id is "M0000000FF", matching the EndpointIIF records.
                    sb.AppendFormat(
                        meterNamesBodyText,
                        "CUID",
                        cuidPrefix + (startingSerialNumber + i).ToString("X").PadLeft(9, '0'),
                        "BRouteMacAddress",
                        "18-A9-05-E1-A4-C",
                        "MeteringConID",
                        12,
                        "TelephoneNumber",
                        12012345678,
                        "ComDeviceResrved",
                        "ValueTBD",
                        "18-A9-05-E1-A4-C",
                        String.Format(File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "MMF_ComFunctionAttribute.xml")), (i + 1)),
                        "M" + (startingSerialNumber + i).ToString("X").PadLeft(9, '0')
                        );
                    sb.AppendLine();
                }

            }
            else if (template == Templates.DeleteMeterConfig)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyMeterConfigDelete.xml"));

                for (int i = 0; i < elementCount; i++)
                {
                    // Uses the same nine-digit hex meter id as the endpoint files, so the delete
                    // records match the meters created there.
                    sb.AppendFormat(
                        bodyTemplate,
                        "M" + (startingSerialNumber + i).ToString("X").PadLeft(9, '0')
                        );

                    sb.AppendLine();
                }
            }
            else if (template == Templates.DeleteServiceLocationConfig)
            {
                bodyTemplate = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "bodyDeleteServiceLocConfig.xml"));

                for (int i = 0; i < elementCount; i++)
                {
                    // The service location id is decimal with an "SM" prefix, so serial 255 gives
                    // "SM255", not the hex form used for meters.
                    sb.AppendFormat(
                        bodyTemplate,
                        timeStamp,
                        "SM" + (startingSerialNumber + i).ToString()
                        );

                    sb.AppendLine();
                }
            }

            // Template values with no branch here, such as EndpointIIF2, return an empty string.
            return sb.ToString();
        }
    }
}
