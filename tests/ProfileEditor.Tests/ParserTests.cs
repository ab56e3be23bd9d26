/*
 * Tests the Modbus address parser, the onboard alarm parsers, the parameter parsers and
 * DriverParserFactory. The look-up data is read straight from the project's Data folder, not from
 * a temporary copy. Each parser is built from an address and checked through IsValid, its
 * exception list and BuildAddress. A valid address must rebuild unchanged, and a bad one must
 * yield exactly the expected field and error pair. The constructor replaces four shared look-up
 * data sets in GlobalVariables before every test, which is why the class joins the GlobalVariables
 * collection. ValidateAndPopulateRow tests check how parsed parts fill a row's values, column by
 * column.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ProfileEditor.Business;
using ProfileEditor.Data;
using Xunit;

namespace ProfileEditor.Tests
{
    /// <summary>
    /// The address, alarm and parameter parsers over the shipped look-up data.
    /// </summary>
    [Collection("GlobalVariables")]
    public class ParserTests
    {
        /// <summary>
        /// Driver row for MODBUSTCP; FindByName returns null if the shipped drivers lack that name.
        /// </summary>
        private readonly Drivers.DriverRow _Modbus;

        public ParserTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until one holds ProfileEditor/Data/LogicCodes.xml.
            // If none does, GetDirectoryName of the root returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "ProfileEditor", "Data", "LogicCodes.xml")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            dir = Path.Combine(dir, "ProfileEditor", "Data");
            // Fresh data sets every time, so rows a test adds, as the factory test does, never
            // reach the next test.
            GlobalVariables.dsAddressSelections = new AddressSelections();
            GlobalVariables.dsAddressSelections.ReadXml(Path.Combine(dir, "AddressSelections.xml"));
            GlobalVariables.dsLogicCodes = new LogicCodes();
            GlobalVariables.dsLogicCodes.ReadXml(Path.Combine(dir, "LogicCodes.xml"));
            GlobalVariables.dsSupportedDrivers = new Drivers();
            GlobalVariables.dsSupportedDrivers.ReadXml(Path.Combine(dir, "Drivers.xml"));
            GlobalVariables.dsProtocols = new Protocols();
            GlobalVariables.dsProtocols.ReadXml(Path.Combine(dir, "Protocols.xml"));
            // Looked up only after the drivers file has been read.
            _Modbus = GlobalVariables.dsSupportedDrivers.Driver.FindByName("MODBUSTCP");
        }

        private static string Errors(IEnumerable<AddressError> errors)
        {
            // Joins field/exception pairs with commas in list order; an empty list gives an empty
            // string. The same string serves as the assert message.
            return string.Join(",", errors.Select(e => e.ftField + "/" + e.etException));
        }

        [Theory]
        [InlineData("BIT:2:0:4:0x0064/~XXXXXXXXXXXX1XXX")]
        [InlineData("S32:3:0:3:1200#2:S1210:C0.1:O-5")]
        public void AddressParser_ParsedAddressIsBuiltAgainUnchanged(string address)
        {
            // Given an address, the parser parses it at construction.
            clsAddressParser parser = new clsAddressParser(_Modbus, address);

            Assert.True(parser.IsValid, Errors(parser.ExceptionList));
            // Building must give back the exact original text.
            Assert.Equal(address, parser.BuildAddress());
            // Still valid after building, since BuildAddress checks the fields again.
            Assert.True(parser.IsValid);
        }

        [Fact]
        public void AddressParser_EditorFieldsSurviveBuildAndParse()
        {
            // A parser with no address, filled field by field, then built and parsed back.
            clsAddressParser parser = new clsAddressParser(_Modbus);
            parser.LogicCode = 5;
            parser.Priority = 3;
            parser.ModuleType = GlobalVariables.dsAddressSelections.ModuleType.FindByid(0);
            parser.RegType = GlobalVariables.dsAddressSelections.RegisterType.FindByid(4);
            parser.Numregs = 1;
            parser.IsDecimal = false;
            parser.SetRegisterX(1, 300);
            // Mask of bits forced to 1 and mask of bits forced to 0: the lowest and the highest of
            // the 16 bits.
            parser.Reg1bm1s = 0x0001;
            parser.Reg1bm0s = 0x8000;

            clsAddressParser parsed = new clsAddressParser(_Modbus, parser.BuildAddress());

            Assert.True(parsed.IsValid, Errors(parsed.ExceptionList));
            Assert.Equal(5, parsed.LogicCode);
            // Logic code 5 reads back with the abbreviation BIT.
            Assert.Equal("BIT", parsed.Data_Type_Abbreviation);
            Assert.Equal(3, parsed.Priority);
            Assert.Equal(4, parsed.RegType.id);
            Assert.Equal(300, parsed.Reg1);
            Assert.False(parsed.IsDecimal);
            // Cast so both sides are ushort?, the type of the mask properties, for Assert.Equal to
            // compare like with like.
            Assert.Equal((ushort?)0x0001, parsed.Reg1bm1s);
            Assert.Equal((ushort?)0x8000, parsed.Reg1bm0s);
        }

        /// <summary>
        /// Worked examples: 65536 is one past the largest 16-bit value, and registers 100 and 102
        /// are not consecutive.
        /// </summary>
        [Theory]
        [InlineData("", AddressFieldType.AddressString, AddressExceptionType.Required)]
        [InlineData("U16:2:0:4", AddressFieldType.AddressString, AddressExceptionType.InvalidFormat)]
        [InlineData("XYZ:2:0:4:100", AddressFieldType.LogicCode, AddressExceptionType.InvalidValue)]
        [InlineData("U16:2:0:4:65536", AddressFieldType.Register1, AddressExceptionType.OutOfRange)]
        [InlineData("U16:2:0:4:abc", AddressFieldType.Register1, AddressExceptionType.InvalidFormat)]
        [InlineData("U16:2:1:4:100", AddressFieldType.ModuleType, AddressExceptionType.NotAllowed)]
        [InlineData("U16:2:0:1:100", AddressFieldType.RegisterType, AddressExceptionType.NotAllowed)]
        [InlineData("U16:2:0:4:100,101", AddressFieldType.NumberOfRegisters, AddressExceptionType.OutOfRange)]
        [InlineData("S32:2:0:4:100,102", AddressFieldType.Consecutive, AddressExceptionType.Required)]
        [InlineData("F32:2:0:4:100#2:F2", AddressFieldType.ScaleConstant, AddressExceptionType.NotAllowed)]
        [InlineData("U16:2:0:4:100:F11", AddressFieldType.ScaleConstant, AddressExceptionType.OutOfRange)]
        [InlineData("U16:2:0:4:100/1XXXXXXXXXXXXXXX", AddressFieldType.BitMask1, AddressExceptionType.InvalidValue)]
        [InlineData("BIT:2:0:4:100", AddressFieldType.BitMask1, AddressExceptionType.Required)]
        [InlineData("BIT:2:0:4:100/XXXX", AddressFieldType.BitMask1, AddressExceptionType.InvalidFormat)]
        [InlineData("BIT:2:0:4:100/~XXXXXXXXXXXXXX11", AddressFieldType.BitMask1, AddressExceptionType.NotAllowed)]
        public void AddressParser_InvalidAddressListsItsError(string address, AddressFieldType field, AddressExceptionType exception)
        {
            // Each address must yield exactly one field/error pair; a second error would break the
            // string equality.
            clsAddressParser parser = new clsAddressParser(_Modbus, address);

            Assert.False(parser.IsValid);
            Assert.Equal(field + "/" + exception, Errors(parser.ExceptionList));
            // ValidateAddress on a fresh parser must reach the same verdict.
            Assert.False(new clsAddressParser(_Modbus).ValidateAddress(address));
        }

        [Fact]
        public void AddressParser_BuildReportsWhatTheLogicCodeRefuses()
        {
            // Parses as valid first; only the logic code changes afterwards.
            clsAddressParser parser = new clsAddressParser(_Modbus, "U16:2:0:4:100:C2");
            parser.LogicCode = 4;

            // Building checks the fields again against the new logic code.
            parser.BuildAddress();

            Assert.False(parser.IsValid);
            // The fields this logic code refuses, reported in this order.
            Assert.Equal("NumberOfRegisters/OutOfRange,Consecutive/Required", Errors(parser.ExceptionList));
        }

        [Theory]
        [InlineData("50:0:0x04D2:2")]
        [InlineData("2000::99999999")]
        public void OnboardAlarmParser_ParsedAddressIsBuiltAgainUnchanged(string address)
        {
            // Includes an address with an empty second field, which must also survive the round
            // trip.
            clsOnboardAlarmParser parser = new clsOnboardAlarmParser(_Modbus, address);

            Assert.True(parser.IsValid, Errors(parser.ListExceptions));
            Assert.Equal(address, parser.BuildAddress());
        }

        [Theory]
        [InlineData("", AddressFieldType.AddressString, AddressExceptionType.Required)]
        [InlineData("2001:0:5", AddressFieldType.FileNumber, AddressExceptionType.OutOfRange)]
        [InlineData("5:0:0", AddressFieldType.UniqueID, AddressExceptionType.OutOfRange)]
        [InlineData("5:1:7", AddressFieldType.ModuleType, AddressExceptionType.NotAllowed)]
        [InlineData("5:0:7:x", AddressFieldType.UniqueSubID, AddressExceptionType.InvalidFormat)]
        public void OnboardAlarmParser_InvalidAddressListsItsError(string address, AddressFieldType field, AddressExceptionType exception)
        {
            clsOnboardAlarmParser parser = new clsOnboardAlarmParser(_Modbus, address);

            Assert.False(parser.IsValid);
            // This parser exposes its errors as ListExceptions.
            Assert.Equal(field + "/" + exception, Errors(parser.ListExceptions));
        }

        [Fact]
        public void OnboardAlarmPM5000Parser_RoundTripsAndRejectsOutOfRangeIds()
        {
            // Two-part form; 1234 reads back as MasterId and rebuilds unchanged.
            clsOnboardAlarmPM5000Parser parser = new clsOnboardAlarmPM5000Parser("1234:2");
            Assert.True(parser.IsValid);
            Assert.Equal(1234, parser.MasterId);
            Assert.Equal("1234:2", parser.BuildAddress());

            parser = new clsOnboardAlarmPM5000Parser();
            parser.MasterId = 65536;
            parser.SecondaryId = 0;
            // 65536 and 0 are set without complaint and refused only when BuildAddress checks
            // them.
            parser.BuildAddress();
            Assert.False(parser.IsValid);
            // Errors follow field order: master ID first, then secondary ID.
            Assert.Equal("UniqueID/OutOfRange,UniqueSubID/OutOfRange", Errors(parser.ListExceptions));
        }

        [Fact]
        public void DriverParserFactory_ChoosesParsersByProtocol()
        {
            // MODBUSTCP gives the same parser type for addresses and controls.
            Assert.IsType<clsAddressParser>(DriverParserFactory.GetDriverParser("MODBUSTCP").CreateAddressParser());
            Assert.IsType<clsAddressParser>(DriverParserFactory.GetDriverParser("MODBUSTCP").CreateControlParser());
            Assert.IsType<clsOnboardAlarmParser>(DriverParserFactory.GetDriverParser("MODBUSTCP").CreateOBAlarmParser());
            Assert.Null(DriverParserFactory.GetDriverParser("MODBUSTCP").CreateParameterParser());
            Assert.IsType<clsOnboardAlarmPM5000Parser>(DriverParserFactory.GetDriverParser("PM5000").CreateOBAlarmParser());
            Assert.IsType<PwrModbusParameterParser>(DriverParserFactory.GetDriverParser("PWRMODBUS").CreateParameterParser());
            Assert.IsType<MicrologicParameterParser>(DriverParserFactory.GetDriverParser("MICROLOGIC").CreateParameterParser());
            // IEC61850 and unknown names get no driver parser at all.
            Assert.Null(DriverParserFactory.GetDriverParser("IEC61850"));
            Assert.Null(DriverParserFactory.GetDriverParser("NO SUCH DRIVER"));

            // A protocol whose four driver columns name different drivers, so each parser is
            // chosen by its own column.
            Protocols.ProtocolRow custom = (Protocols.ProtocolRow)GlobalVariables.dsProtocols.Protocol.NewRow();
            // Protocol_ID -1 ties this protocol to the driver row added below with -1.
            custom.Protocol_ID = -1;
            custom.Name = "Custom";
            custom.AddressDriver = "MODBUSTCP";
            custom.ControlDriver = "IEC61850";
            custom.OBAlarmDriver = "PM5000";
            custom.ParameterDriver = "MICROLOGIC";
            // Added to the shared set; the constructor's fresh data sets keep it from reaching
            // other tests.
            GlobalVariables.dsProtocols.Protocol.Rows.Add(custom);
            GlobalVariables.dsSupportedDrivers.Driver.Rows.Add("CUSTOM", "Custom", -1, false);
            IDriverParser customParser = DriverParserFactory.GetDriverParser("CUSTOM");
            Assert.IsType<clsAddressParser>(customParser.CreateAddressParser());
            // ControlDriver names IEC61850, which has no parser, so the control parser is null.
            Assert.Null(customParser.CreateControlParser());
            Assert.IsType<clsOnboardAlarmPM5000Parser>(customParser.CreateOBAlarmParser());
            Assert.IsType<MicrologicParameterParser>(customParser.CreateParameterParser());
        }

        [Fact]
        public void ValidateAndPopulateRow_FillsTheRealtimeColumnsFromTheAddress()
        {
            // The value arrays follow these columns index by index.
            DataGridView grid = Grid("TagDisplayName", "ADDRESS", "Register1", "Formatting", "Scaling", "NumRegisters");
            object[] row = { "Voltage A-B", "S32:2:0:3:1200#2:S1210", null, null, null, null };
            object[] invalid = { "Voltage B-C", "S32:2:0:3:1200", null, null, null, null };
            IAddressParser parser = DriverParserFactory.GetDriverParser("MODBUSTCP").CreateAddressParser();

            // Worked example: S32:2:0:3:1200#2:S1210 fills Register1 with 1200, Formatting with
            // Signed 32 bit integer, Scaling with 1210 and NumRegisters with 2, all as strings.
            Assert.True(parser.ValidateAndPopulateRow(grid, row, new List<int>()));
            Assert.Equal(new object[] { "Voltage A-B", "S32:2:0:3:1200#2:S1210", "1200", "Signed 32 bit integer", "1210", "2" }, row);
            // Without #2 the S32 address is refused, and the part columns stay null.
            Assert.False(parser.ValidateAndPopulateRow(grid, invalid, new List<int>()));
            Assert.Null(invalid[2]);
        }

        [Fact]
        public void ValidateAndPopulateRow_ChecksControlCommandsAndDisablesAnUnsetNormallyClosed()
        {
            DataGridView grid = Grid("TagDisplayName", "ONCOMMAND", "OFFCOMMAND", "NORMALLYCLOSED");
            IAddressParser parser = DriverParserFactory.GetDriverParser("MODBUSTCP").CreateControlParser();
            List<int> disabled = new List<int>();
            object[] momentary = { "Reset", "WR:1:0:4:10/XXXXXXXXXXXXXXX1", "", "" };
            object[] openClose = { "Breaker", "WR:1:0:4:10/XXXXXXXXXXXXXXX1", "WR:1:0:4:10/XXXXXXXXXXXXXXX0", "True" };

            Assert.True(parser.ValidateAndPopulateRow(grid, momentary, disabled));
            // Column 3, NORMALLYCLOSED, is listed for disabling, and its blank value becomes
            // False.
            Assert.Equal(new List<int> { 3 }, disabled);
            Assert.Equal("False", momentary[3]);
            // The list accumulates across calls, so it is cleared first.
            disabled.Clear();
            Assert.True(parser.ValidateAndPopulateRow(grid, openClose, disabled));
            // With both commands set, nothing is disabled.
            Assert.Empty(disabled);
            openClose[2] = "WR:1:0:4:10";
            // An OFF command without its mask fails.
            Assert.False(parser.ValidateAndPopulateRow(grid, openClose, disabled));
            // An empty ON command fails even with the other columns set.
            Assert.False(parser.ValidateAndPopulateRow(grid, new object[] { "Breaker", "", "", "True" }, disabled));
        }

        [Fact]
        public void ParameterParsers_GiveDefaultsPatternsAndDisplayValues()
        {
            // Detached parameter row from a new data set; its fields can be set without adding it
            // to a table.
            DeviceProfiles.ParameterRow parameter = (DeviceProfiles.ParameterRow)new DeviceProfiles().Parameter.NewRow();
            parameter.Name = "Word Order";
            parameter.Value = "1";
            PwrModbusParameterParser pwrModbus = new PwrModbusParameterParser();

            Assert.Contains("Word Order", pwrModbus.GetParameterList);
            // Value 1 of Word Order displays as Low word first.
            Assert.Equal("Low word first", pwrModbus.GetDisplayValue(parameter));
            // The default Word Order value matches the pattern, and 2 does not.
            Assert.Matches(pwrModbus.GetParameterRegex(parameter), pwrModbus.GetDefaultParameter("Word Order", null));
            Assert.DoesNotMatch(pwrModbus.GetParameterRegex(parameter), "2");

            MicrologicParameterParser micrologic = new MicrologicParameterParser();
            parameter.Name = "Timeout";
            parameter.Value = "2500";
            // Micrologic shows the raw value unchanged.
            Assert.Equal("2500", micrologic.GetDisplayValue(parameter));
            Assert.Equal("2000", micrologic.GetDefaultParameter("Timeout", null));
            // A name Micrologic doesn't list gets an empty default.
            Assert.Equal(string.Empty, micrologic.GetDefaultParameter("Word Order", null));
            Assert.Matches(micrologic.GetParameterRegex(parameter), parameter.Value);
        }

        private static DataGridView Grid(params string[] columns)
        {
            // Unparented grid with only the named columns.
            DataGridView grid = new DataGridView();
            foreach (string column in columns)
            {
                grid.Columns.Add(column, column);
            }
            return grid;
        }
    }
}
