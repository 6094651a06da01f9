/*
 * Runs the client's import from a v1 database end to end. It creates a fresh target database from
 * the schema script and a v1 database from a test script. It then clicks frmMain's import menu
 * item on an STA thread while a WinForms timer answers each dialog the import opens. Afterwards it
 * reads the imported PLUs and their group back from the target database and deletes both files.
 * The db collection keeps xUnit from running it in parallel with the other database tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Scale_Expert;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The client's import from a Scale Expert v1 database (frmMain, SE1DataSet). Needs an X display (DISPLAY).</summary>
    [Collection("db")]
    public class SE1ImportTests
    {
        // A database of its own from a script: the import deletes all group scales and overwrites PLUs by number.
        static string CreateDb(string file, string script, string charset)
        {
            // The charset is passed in per database: the target is created as UTF8 and the v1
            // database as NONE.
            string cs = "character set=" + charset + ";data source=127.0.0.1;initial catalog=" + file + ";user id=SYSDBA;password=masterkey";
            // Creates the file with an 8192-byte page size and forced writes on, overwriting any
            // file with that name.
            FbConnection.CreateDatabase(cs, 8192, false, true);
            using (var con = new FbConnection(cs))
            {
                var sql = new FbScript(File.ReadAllText(script));
                // The script is parsed into separate statements before the batch runs them, and
                // Execute(true) commits each statement as it goes.
                sql.Parse();
                var batch = new FbBatchExecution(con);
                batch.AppendSqlStatements(sql);
                batch.Execute(true);
            }
            return cs;
        }

        // Answers the dialogs the import opens as a user would: the v1 database in the file dialog, Yes/OK to each
        // message box (their texts are kept).
        static void Answer(string file, List<string> messages)
        {
            // Each tick answers only the first modal form that still has no result, so dialogs
            // opened one after another are handled on successive ticks.
            foreach (Form f in Application.OpenForms)
            {
                if (!f.Modal || f.DialogResult != DialogResult.None)
                    continue;
                // A file dialog is told apart from a message box by a private owner field holding
                // an OpenFileDialog; message box text is read from a private msgbox_text field, so
                // both depend on the Windows Forms implementation in use.
                var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as OpenFileDialog;
                if (dialog != null)
                    dialog.FileName = file;
                else
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                // Setting DialogResult on a modal form closes it: OK accepts the chosen file and
                // Yes confirms the message.
                f.DialogResult = dialog != null ? DialogResult.OK : DialogResult.Yes;
                return;
            }
        }

        [Fact]
        public void ImportOfTwoArticlesInOneGroupGivesTheirNamesPricesAndGroup()
        {
            // An 8-character random tag keeps this run's two database files apart from those of
            // other runs.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string se2 = "/tmp/se2_" + tag + ".fdb", se1 = "/tmp/FENTETOR_" + tag + ".GDB";
            var messages = new List<string>();
            Exception error = null;
            try
            {
                string cs = CreateDb(se2, Repo.Path_("db", "ScaleExpertDB.sql"), "UTF8");
                CreateDb(se1, Repo.Path_("tests", "data", "se1-db.sql"), "NONE");
                var ui = new Thread(() =>
                {
                    try
                    {
                        Globals.User = null; // as at the program's start: a user left by another test makes frmMain ask for a restart
                        using (var form = new frmMain())
                        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            // The connection, the references and the admin user are set before the
                            // menu click, because the import reads them through Globals.
                            Globals.connection = new FbConnection(cs);
                            Globals.ScaleReference = new CScaleReference();
                            Globals.ScaleReference.LoadUsers(Globals.connection);
                            // An admin user with role 1 is inserted into the fresh database and
                            // then fetched back by login so it carries its database id.
                            Globals.ScaleReference.InsertUser(new CUser { Name = "admin", Login = "admin", F_UserRole = 1 });
                            Globals.User = Globals.ScaleReference.GetUserByLogin("admin");
                            Globals.ScaleReference.Load(Globals.connection, Globals.User.UserID);
                            Scale_Expert.Properties.Settings.Default["SE1DBConnectionString"] = "character set=NONE;user id=SYSDBA;password=masterkey"; // as the program's App.config gives it
                            // The timer ticks every 100 ms on this UI thread while the import's
                            // modal dialogs run their message loops, so Answer gets to close them.
                            timer.Tick += (s, e) => Answer(se1, messages);
                            timer.Start();
                            var item = (ToolStripMenuItem)typeof(frmMain).GetField("sE1DBImportToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            // PerformClick runs the whole import on this thread; when it returns,
                            // the using blocks dispose the timer and form and the thread ends.
                            item.PerformClick();
                        }
                    }
                    catch (Exception e) { error = e; }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(120000), "the import did not end");
                Assert.Null(error);
                Assert.True(messages.Count == 2, string.Join(" | ", messages)); // the warning and the closing note, no error
                // The closing note must start with the completion text.
                Assert.StartsWith("Импорт из базы данных Scale Expert v1.*. завершен", messages[1]);
                using (var con = new FbConnection(cs))
                {
                    var plus = new CPLUReference();
                    plus.LoadAll(con);
                    CPLU a = plus.GetPLUByID(4101), b = plus.GetPLUByID(4102);
                    // Prices are compared as decimals, and both PLUs must end up in group 41 from
                    // the v1 script.
                    Assert.Equal(new object[] { "Творог 9%", 245.50m, 41 }, new object[] { a.Name, a.Price, a.f_GroupPLU });
                    Assert.Equal(new object[] { "Сметана\n20%", 189.90m, 41 }, new object[] { b.Name, b.Price, b.f_GroupPLU });
                    Assert.Equal("Молочные продукты", plus.GetGroupPLUByID(41).Name);
                }
            }
            finally
            {
                // Clearing the pools first means no pooled connection still holds a file open when
                // the files are deleted.
                FbConnection.ClearAllPools();
                File.Delete(se2);
                File.Delete(se1);
            }
        }
    }
}
