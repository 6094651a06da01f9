using System;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Scale_Expert.Forms;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The client's scale tools (specifications, date and time).</summary>
    static class ScaleTools
    {
        public static object Field(object form, string name) => form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        public static object Call(object form, string name) => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);

        /// <summary>Runs the forms' work on an STA thread of its own (the display comes from run-tests.sh).</summary>
        public static void OnSta(Action work)
        {
            Exception error = null;
            var ui = new Thread(() => { try { work(); } catch (Exception e) { error = e; } });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(60000), "the form did not finish");
            Assert.Null(error);
        }
    }

    // Mono's forms and GDI+ take one thread at a time: with the other forms tests, in the serial collection.
    [Collection("db")]
    public class SpecsTests
    {
        // A block every field of which reads and saves as it stands (random bits; out-of-range fields set to a valid value).
        const string Block =
            "000000000000E4009500F0020000000000C0103413014EA36F040000000000A09C8301506DE488824E0221AE0F005158F0A328184B6991EB81" +
            "E312BCF19AC41AC15EA9867A5B57BD3F8CE610398F9334304D5A3C52F655B351D69589D1D290B43E07FDB192CD7D944B6BD8BD0380B100405E" +
            "8BA43787C70008F63404C6CAE068F132D23192E2A163CFC5F0E71D98AFD125A33AF246EC74803F32A89A98790000006BBF00AE7F5F6C3C00D6" +
            "0000E0AD700600002293F927103D1A725F3A06CA16F07367B1D8DE22A543CEB51D18F9205E853754359AACEA8544AF13938DFF31365E7D8223";

        [Fact]
        public void SavedSpecsGiveBackTheBlockAndAChangedSpecOnlyItsBits()
        {
            byte[] block = Enumerable.Range(0, 228).Select(i => Convert.ToByte(Block.Substring(2 * i, 2), 16)).ToArray();
            byte[] same = null, changed = null, refused = null;
            ScaleTools.OnSta(() =>
            {
                using (var form = new frmSpecs((byte[])block.Clone(), 1))
                {
                    ScaleTools.Call(form, "SaveSpecs");
                    same = (byte[])((byte[])ScaleTools.Field(form, "SpecData")).Clone();
                    // Spec 414: one byte, its high digit in field 365, the low one in 364 (byte 6 + 364 / 2).
                    ((TextBox)ScaleTools.Field(form, "textBox414")).Text = "167";
                    ScaleTools.Call(form, "SaveSpecs");
                    changed = (byte[])((byte[])ScaleTools.Field(form, "SpecData")).Clone();
                    // A value out of range (spec 135 takes 1..254) leaves the block as it was.
                    ((TextBox)ScaleTools.Field(form, "textBox135")).Text = "0";
                    ScaleTools.Call(form, "SaveSpecs");
                    refused = (byte[])ScaleTools.Field(form, "SpecData");
                }
            });
            Assert.Equal(block, same);
            byte[] expected = (byte[])block.Clone();
            expected[188] = 0xA7;
            Assert.Equal(expected, changed);
            Assert.Equal(changed, refused);
        }
    }

    // The date/time form against the server that ServerFixture starts (one per process).
    public partial class ServerCommandTests
    {
        [Fact]
        public void TheFormSetsTheSm5000sClockAndShowsItReadBack()
        {
            var scale = Scale_Expert.Globals.ScaleReference.GetScaleByID(server.Sm5000);
            string shown = null;
            ScaleTools.OnSta(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                using (var form = new frmSetDateTime())
                {
                    var grid = (DataGridView)ScaleTools.Field(form, "dataGridView");
                    var row = grid.Rows[grid.Rows.Add(server.Sm5000, scale.Name, scale.Property, "", false)];
                    row.Cells["DateTime"].Value = "25.12.2026 10:30";
                    row.Cells["UpdateCheck"].Value = true;
                    // Mono's forms pump one thread's messages only: the update's continuation runs on the pool here.
                    SynchronizationContext.SetSynchronizationContext(null);
                    ((Task)ScaleTools.Call(form, "UpdateScalesCurrentDateTime")).Wait();
                    shown = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals(server.Sm5000)).Cells["DateTime"].Value.ToString();
                }
            });
            Assert.Equal("25.12.26 10:30", shown);
            // The stand-in's date record (F0 4E 000000FF): the record number, then day, month, year, hour, minute, second.
            using (var client = new TcpClient(scale.Property, int.Parse(scale.PropertyEx.Substring(3))))
            {
                var stream = client.GetStream();
                stream.Write(new byte[] { 0xF0, 0x4E, 0, 0, 0, 0xFF }, 0, 6);
                stream.ReadTimeout = 5000;
                var reply = new byte[16];
                stream.Read(reply, 0, reply.Length);
                Assert.Equal(new byte[] { 0x25, 0x12, 0x26, 0x10, 0x30, 0 }, reply.Skip(4).Take(6).ToArray());
            }
        }

        // Service data: the server reads the scales that have a T_SCALEDATA_DIGISM row, which the form makes for a DIGI SM
        // scale read for the first time (the stand-in holds no service record: the read is stored as unsuccessful).
        [Fact]
        public void ServiceDataOfAScaleReadForTheFirstTimeIsStored()
        {
            Assert.Null(Scale_Expert.Globals.ScaleReference.GetScaleDataByScaleID(server.Sm5000, false));
            ScaleTools.OnSta(() =>
            {
                using (var form = new Scale_Expert.frmScaleData(Scale_Expert.Globals.ScaleReference.DataSet))
                    form.GetType().GetMethod("btGetScaleData_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            });
            var data = Scale_Expert.Globals.ScaleReference.GetScaleDataByScaleID(server.Sm5000, false);
            Assert.NotNull(data);
            Assert.NotNull(data.LastRetrievalDate);
            Assert.False(data.LastRetrievalSuccessfull);
        }
    }
}
