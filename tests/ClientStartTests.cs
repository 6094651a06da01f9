/*
 * Tests the client's start-up and log-on against the test database. Start runs frmMain.LogOn on an
 * STA thread of its own, with the settings pointed at the test database. A WinForms timer fills in
 * and confirms the log-on window there, and Globals.User and Globals.LoadingData are reset
 * afterwards for the next test. One test checks password log-on through frmLogon.GetUser. Another
 * empties T_USER to see the default administrator created once over two starts, then restores the
 * saved rows. A third checks that saving the settings keeps the connection values.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Scale_Expert;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The client's start (frmMain.LogOn), its log-on and the default administrator. Needs an X display (DISPLAY).</summary>
    [Collection("db")]
    public class ClientStartTests
    {
        /// <summary>
        /// Reads a private instance field by name; the tests use it to reach the log-on window's
        /// controls.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Sql(FbConnection con, string sql)
        {
            using (var command = new FbCommand(sql, con))
                command.ExecuteNonQuery();
        }

        // The users' NUM, LOGIN and F_USER_ROLE.
        static string[] Users(FbConnection con)
        {
            var rows = new DataTable();
            using (var a = new FbDataAdapter("SELECT NUM, LOGIN, F_USER_ROLE FROM T_USER", con))
                a.Fill(rows);
            // Joins each row into "NUM LOGIN ROLE", so the administrator's row ends in " admin 1"
            // and two reads can be compared as arrays.
            return rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray();
        }

        // Runs frmMain's start on a thread of its own and answers the log-on window with admin/admin, as a user would.
        static void Start()
        {
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    // A program that starts: no user yet, the settings' database host (a stray user.config may hold none).
                    Globals.User = null;
                    // The Settings class is reached by reflection, through frmMain's assembly and
                    // its static Default property.
                    var settings = (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("Scale_Expert.Properties.Settings").GetProperty("Default").GetValue(null);
                    settings["Server"] = "127.0.0.1";
                    settings["ScaleExpertDBConnectionString"] = Repo.ConnectionString + ";role=Admin"; // the login the program's App.config gives
                    using (var form = new frmMain())
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            // Each tick looks for an open log-on window, and does nothing once
                            // that window has been answered with OK.
                            var logon = Application.OpenForms.OfType<frmLogon>().FirstOrDefault();
                            if (logon == null || logon.DialogResult == DialogResult.OK)
                                return;
                            Field<ComboBox>(logon, "cmbLogin").Text = "admin";
                            Field<TextBox>(logon, "tbPassword").Text = "admin";
                            // admin/admin must match the default administrator that the start
                            // creates for an empty user table.
                            Field<Button>(logon, "btOK").PerformClick();
                        };
                        timer.Start();
                        // LogOn runs synchronously, and the log-on dialog's modal loop lets the
                        // timer tick meanwhile.
                        typeof(frmMain).GetMethod("LogOn", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    }
                }
                catch (Exception e) { error = e; }
                finally { Globals.LoadingData = false; Globals.User = null; }
            });
            // As a background thread, a start that hangs past the join timeout does not keep the
            // test process alive.
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // The join gives up after two minutes and fails the test.
            Assert.True(ui.Join(120000), "the start did not end");
            Assert.Null(error);
        }

        [Fact]
        public void ALocalUserLogsOnWithItsPasswordOnly()
        {
            // The login is unique per run, so reruns and other tests never meet the same row.
            string login = "ClientStartTests " + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var con = Repo.Connection())
            {
                var reference = new CScaleReference();
                reference.LoadUsers(con);
                // The stored hash is built from the login, then the password, then a fixed suffix,
                // and GetUser must rebuild it the same way.
                int id = reference.InsertUser(new CUser { Name = "Кассир", Login = login, Hash = Globals.GetHashCode32(login + "secret" + "veltatro"), F_UserRole = 1 });
                try
                {
                    Assert.Equal(id, frmLogon.GetUser(reference, login, "secret")?.UserID);
                    // The same password in a different case is refused, so the check is
                    // case-sensitive.
                    Assert.Null(frmLogon.GetUser(reference, login, "Secret"));
                }
                finally
                {
                    con.Open();
                    // Cleanup removes the test user by its NUM with plain SQL.
                    Sql(con, "DELETE FROM T_USER WHERE NUM = " + id);
                }
            }
        }

        [Fact]
        public void AnEmptyUserTableGetsTheDefaultAdministratorWithRoleOneOnce()
        {
            using (var con = Repo.Connection())
            {
                con.Open();
                // The users of other tests are kept aside while the table is empty and put back afterwards.
                var kept = new DataTable();
                // Saves every existing user row so the rows can be put back after the table is
                // emptied.
                using (var a = new FbDataAdapter("SELECT * FROM T_USER", con))
                    a.Fill(kept);
                Sql(con, "DELETE FROM T_USER");
                try
                {
                    Start();
                    string[] first = Users(con);
                    // After the first start there is exactly one user: the default administrator
                    // with role 1.
                    Assert.Single(first);
                    Assert.EndsWith(" admin 1", first[0]);
                    // A second start on a non-empty table must add nothing, so the rows are
                    // compared in full.
                    Start();
                    Assert.Equal(first, Users(con));
                }
                finally
                {
                    Sql(con, "DELETE FROM T_USER");
                    using (var a = new FbDataAdapter("SELECT * FROM T_USER", con))
                    using (new FbCommandBuilder(a))
                    {
                        // SetAdded marks the saved rows as new, so the command builder's INSERT
                        // writes them back with their old values, NUM included.
                        foreach (DataRow row in kept.Rows)
                            row.SetAdded();
                        a.Update(kept);
                    }
                }
            }
        }

        // Switching the reports on (frmMain.SetReportsEnabled) saves the settings: the connection settings still at
        // their defaults must come back after a restart (Mono wrote them blank).
        [Fact]
        public void SwitchingTheReportsOnKeepsTheConnectionSettings()
        {
            var settings = Scale_Expert.Properties.Settings.Default;
            try
            {
                // Save writes the settings and Reload reads them back, as a restart would.
                settings.ReportsEnabled = true;
                settings.Save();
                settings.Reload();
                Assert.Equal(new object[] { true, "127.0.0.1", 1366 }, new object[] { settings.ReportsEnabled, settings.Server, settings.Port });
            }
            finally
            {
                // Reports are switched off and saved again so the setting does not carry into
                // later runs.
                settings.ReportsEnabled = false;
                settings.Save();
            }
        }
    }
}
