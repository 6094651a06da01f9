/*
 * Tests the property views that the client's grids show, and the scale PropertyEx editor. Internal
 * view types are reached by name through reflection on the assembly that holds frmScaleData.
 * ScaleDataView builds a scale data view over either a zero-filled scale data record or an empty
 * string, and the sorting and visibility tests read its properties back through TypeDescriptor.
 * The editor test runs a real form on its own STA thread and presses the form's accept button once
 * it is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Scale_Expert;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.ScaleTypes;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The property grids' views (PropertySorter, FilterablePropertyBase) and the PropertyEx editors. Needs an X display (DISPLAY).</summary>
    public class PropertyGridTests
    {
        // The scale's service data view as frmScaleData shows it: over a DIGI SM record of the scale, or over nothing.
        static object ScaleDataView(bool digiSm)
        {
            // An empty string gives the view an object that is not a scale data record, and the
            // visibility test then expects only the ScaleType row.
            object data = string.Empty;
            if (digiSm)
            {
                var row = new ScaleDataSet().T_SCALEDATA_DIGISM.NewT_SCALEDATA_DIGISMRow();
                // Every short column is set to 0 because typed dataset properties throw on DBNull
                // when the view reads them; columns of other types are left as they are.
                foreach (DataColumn column in row.Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(short)))
                    row[column] = (short)0;
                row.F_SCALE = 1;
                data = new CScaleDataDIGISM(row, false);
            }
            // The view type is looked up by its full name and created with the data as its single
            // constructor argument.
            return Activator.CreateInstance(typeof(frmScaleData).Assembly.GetType("Scale_Expert.CScaleDataView"), data);
        }

        static string[] Names(PropertyDescriptorCollection properties) => properties.Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();

        [Fact]
        public void PropertySorterGivesTheScaleDataRowsInPropertyOrder()
        {
            object view = ScaleDataView(true);
            // Going through the type converter, as a property grid does, yields the sorter's
            // order, and the expected array fixes that order row by row.
            Assert.Equal(new[] { "ScaleType", "CassetteOpen", "PaperEnd", "ThermalHead", "PaperJam", "PeelSensorError", "LabelReceiptSwitch", "SpanSwitch", "RamTest" },
                Names(TypeDescriptor.GetConverter(view).GetProperties(view)));
        }

        [Fact]
        public void TheScaleStatusRowsShowOnlyForADigiSmScale()
        {
            Assert.Equal(new[] { "ScaleType" }, Names(TypeDescriptor.GetProperties(ScaleDataView(false))));
            Assert.Contains("CassetteOpen", Names(TypeDescriptor.GetProperties(ScaleDataView(true))));
        }

        [Fact]
        public void ALabelTemplatesSummaryPackedTimeShowsInItsView()
        {
            var label = new CLabel { Data = System.Text.Encoding.ASCII.GetBytes("STATUS=1\r\nNAME\r\nWIDTH=58\r\nHEIGHT=40\r\nTOTALPACKEDTIME\r\n") };
            object view = Activator.CreateInstance(typeof(frmScaleData).Assembly.GetType("Scale_Expert.CLabelView"), label);
            // The template text contains the TOTALPACKEDTIME line, so the view shows the flag as
            // the Russian word for yes.
            Assert.Equal("Да", view.GetType().GetProperty("TotalPackedTime").GetValue(view));
        }

        [Fact]
        public void AStatusByteClearsTheFlagsItsBitsLeaveOut()
        {
            var row = new ScaleDataSet().T_SCALEDATA_DIGISM.NewT_SCALEDATA_DIGISMRow();
            // All short flags start at 1 (true), so any flag that reads false afterwards was
            // cleared by the status byte.
            foreach (DataColumn column in row.Table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(short)))
                row[column] = (short)1;
            row.F_SCALE = 1;
            var data = new CScaleDataDIGISM(row, true);
            // With every flag starting true, the asserts show that the byte 0x02 leaves the
            // cassette flag false and keeps paper end true.
            data.SetScaleOperationBits(0x02);
            data.SetScaleModelType(9);
            Assert.False(data.SO_CasetteOpen);
            Assert.True(data.SO_PaperEnd);
            Assert.True(data.LastRetrievalSuccessfull);
        }

        [Fact]
        public void TheSm700PropertyExEditorSavesTheStringItWasGiven()
        {
            // The string must come back unchanged: the form is saved with no edits, and Edit hands
            // the text back through its ref argument.
            const string propertyEx = "lf=3;cp=1251;pn=2041;un=user;pw=secret;spec609=3;cb=1;";
            string value = propertyEx;
            bool saved = false;
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    var editor = (IEditForm)Globals.CreateEditForm(SEForms.EditForms.ScalePropertyExEditForm, ScaleType.FentetorSM700);
                    using (var form = (Form)editor)
                    {
                        // Pressing the accept button as soon as the form appears closes the modal
                        // Edit call without any user input.
                        form.Shown += (s, e) => form.AcceptButton.PerformClick(); // "Сохранить"
                        saved = editor.Edit(ref value, null);
                    }
                }
                catch (Exception e) { error = e; }
            });
            ui.IsBackground = true;
            // Forms need a single-threaded apartment, so the editor runs on its own STA thread; as
            // a background thread, a hung form cannot keep the test process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The join waits at most 30 seconds, and an exception on the UI thread is carried out
            // in error because it would not fail the test by itself.
            Assert.True(ui.Join(30000), "the editor did not close");
            Assert.Null(error);
            Assert.True(saved);
            Assert.Equal(propertyEx, value);
        }
    }
}
