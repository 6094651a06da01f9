using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Scale_Expert;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>A group scale's PLUs chosen in frmSelectPLU and its load from frameScaleGroup, against the
    /// server started in-process (ServerFixture: one per process, so these share ServerCommandTests' class) and its
    /// stand-in SM300. Needs an X display (DISPLAY).</summary>
    public partial class ServerCommandTests
    {
        // Runs the body on an STA thread, as the client's forms run.
        static void OnUiThread(Action body)
        {
            Exception error = null;
            var ui = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(120000), "the form did not end");
            Assert.Null(error);
        }

        static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true).Single();

        [Fact]
        public void PlusChosenInTheSelectionLandAsGsPluRowsOfTheGroupScale()
        {
            int plu = server.Plu + 1;
            int group = (int)ServerBench.Scalar("SELECT F_GROUPPLU FROM T_PLU WHERE NUM = @p0", plu);
            // The PLU leaves the group scale, so the selection offers it again.
            Globals.ScaleReference.DeleteGS_PLUByPLUIDAndGroupScale(plu, server.GroupScale);
            Globals.ScaleReference.UpdateGS_PLUAll();
            Globals.connection = Repo.Connection();
            OnUiThread(() =>
            {
                using (var host = new Form())
                using (var frame = new frameGS_PLUList(server.GroupScale.ToString(), group.ToString()))
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    host.Controls.Add(frame);
                    host.Show();
                    timer.Tick += (s, e) =>
                    {
                        var select = Application.OpenForms.OfType<frmSelectPLU>().FirstOrDefault();
                        if (select == null || !select.Visible)
                            return;
                        timer.Stop();
                        var grid = Find<DataGridView>(select, "PLUListDataGridView");
                        grid.ClearSelection();
                        foreach (DataGridViewRow row in grid.Rows)
                            row.Selected = (int)row.Cells[0].Value == plu;
                        Find<Button>(select, "btAdd").PerformClick();
                    };
                    timer.Start();
                    // The frame keeps its add button hidden: its click is raised as the button raises it.
                    typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Button>(frame, "btAdd"), new object[] { EventArgs.Empty });
                }
            });
            Assert.Equal(plu, frmSelectPLU.PLUList.Single().PLUID);
            Assert.Equal(1, Convert.ToInt32(ServerBench.Scalar("SELECT COUNT(*) FROM T_GS_PLU WHERE F_GROUPSCALE = @p0 AND F_PLU = @p1 AND F_GROUP = @p2", server.GroupScale, plu, group)));
        }

        [Fact]
        public void GroupScaleLoadFromItsFrameReachesTheScale()
        {
            string report = null;
            Globals.ScaleReference.UpdateGS_PLUSetDownload(true, server.GroupScale);
            OnUiThread(() =>
            {
                using (var frame = new frameScaleGroup(server.GroupScale.ToString()))
                    report = frame.LoadGroupScale(false);
            });
            Assert.StartsWith("Загрузка группы весов", report);
            Assert.DoesNotContain("ошибкой", report);
            Assert.True(ServerBench.ScaleHolds("127.0.0.61", server.Sm300Port, server.Plu));
        }
    }
}
