/*
 * Modbus-family editors built around one driver row. The base class makes the address,
 * write-address and onboard-alarm controls from that row and offers no parameter editor. Two
 * subclasses add a parameter form whose input regex comes from a driver-specific parser, and the
 * PM5000 subclass replaces only the onboard-alarm control. Only CreateOBAlarmEditor and
 * CreateParameterEditor are virtual, so the other members behave the same in every subclass.
 */
using System.Windows.Forms;
using ProfileEditor.Business;
using static ProfileEditor.Data.DeviceProfiles;
using DriverRow = ProfileEditor.Data.Drivers.DriverRow;
using static ProfileEditor.Data.Protocols;

namespace ProfileEditor.UserControls
{
    public class PwrModbusDriverEditor : IDriverEditor
    {
        /// <summary>
        /// Driver row supplied by the factory and passed unchanged to each address control built
        /// below.
        /// </summary>
        private DriverRow _DriverRow;

        public PwrModbusDriverEditor(DriverRow driverRow)
        {
            _DriverRow = driverRow;
        }

        #region IDriverEditor Members

        public IAddressEditor CreateAddressEditor()
        {
            return new ucAddressEditor(_DriverRow);
        }

        public IAddressEditor CreateControlEditor()
        {
            return new ucPLWriteAddress(_DriverRow);
        }

        public virtual IAddressEditor CreateOBAlarmEditor()
        {
            return new ucOnboardAlarmEditor(_DriverRow);
        }

        /// <summary>
        /// Null here is what drivers mapped to this base class get for parameters; the subclasses
        /// with parameters override it.
        /// </summary>
        public virtual Form CreateParameterEditor(ParameterRow parameterRow)
        {
            return null;
        }

        public object GetAutoAddressObject()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Micrologic variant: it keeps the base address controls and adds a parameter form checked
    /// against a regex that MicrologicParameterParser derives from the row.
    /// </summary>
    public class MicrologicDriverEditorWithParameters : PwrModbusDriverEditor
    {
        public MicrologicDriverEditorWithParameters(DriverRow driverRow) : base(driverRow) {}
        public override Form CreateParameterEditor(ParameterRow parameterRow)
        {
            // a null parameter is passed when the option is selected but no parameter is selected. 
            // It shouldn't happen as the option is not displayed is there is no parameters.
            if(parameterRow == null)
            {
                return null;
            }
            frmEditGenericParameter editor = null;
            try
            {
                // The regex is derived from each row, so different parameters can have different
                // input rules.
                editor = new frmEditGenericParameter(parameterRow, new MicrologicParameterParser().GetParameterRegex(parameterRow));
                // The form is returned only when ready. Clearing the local first keeps the finally
                // block from disposing a form the caller now owns.
                if (editor.IsReady)
                {
                    var readyEditor = editor;
                    editor = null;
                    return readyEditor;
                }
            }
            finally
            {
                if (editor != null)
                {
                    editor.Dispose();
                }
            }
            return null;
        }
    
    }
    
    
    public class PwrModbusDriverEditorWithParameters : PwrModbusDriverEditor
    {
        public PwrModbusDriverEditorWithParameters(DriverRow driverRow) : base(driverRow) {}
        public override Form CreateParameterEditor(ParameterRow parameterRow)
        {
            // a null parameter is passed when the option is selected but no parameter is selected. 
            // It shouldn't happen as the option is not displayed is there is no parameters.
            if(parameterRow == null)
            {
                return null;
            }
            frmEditGenericParameter editor = null;
            try
            {
                // Differs from the Micrologic editor only in taking its regex from
                // PwrModbusParameterParser.
                editor = new frmEditGenericParameter(parameterRow, new PwrModbusParameterParser().GetParameterRegex(parameterRow));
                if (editor.IsReady)
                {
                    var readyEditor = editor;
                    editor = null;
                    return readyEditor;
                }
            }
            finally
            {
                if (editor != null)
                {
                    editor.Dispose();
                }
            }
            return null;
        }
    }

    /// <summary>
    /// PM5000 keeps the base address, control and parameter behaviour and overrides only the
    /// onboard-alarm control.
    /// </summary>
    public class PM5000DriverEditor : PwrModbusDriverEditor
    {
        public PM5000DriverEditor(DriverRow driverRow) : base(driverRow) {}
        public override IAddressEditor CreateOBAlarmEditor()
        {
            // Unlike the base class's alarm control, this one is built without the driver row.
            return new ucOnboardAlarmPM5000Editor();
        }
    }

}
