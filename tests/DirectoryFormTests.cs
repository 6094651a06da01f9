/*
 * Drives the clerk list and edit forms through their own buttons on an STA thread, with the
 * connection and scale reference the forms read from Globals. Dialogs that a click opens are
 * handled by a WinForms timer, which polls the open forms, types into the edit dialog and answers
 * message boxes. After each click the test reads the clerk's row back from the database through
 * Name.
 */
using System;
using System.Collections.ObjectModel;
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
    /// <summary>A reference directory's list and edit forms (clerks) through CClerkReference. Needs an X display (DISPLAY).</summary>
    [Collection("db")]
    public class DirectoryFormTests
    {
        /// <summary>
        /// Used to reach private controls and fields on the forms.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field by name. A name that does not exist makes GetField return
        /// null, so the call throws.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        // Runs the body on an STA thread with the client's connection and references, as frmMain sets them.
        static void OnUi(Action body)
        {
            // An exception thrown on the UI thread would not reach xUnit, so it is kept here and
            // asserted after Join.
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    // Each run opens a fresh connection and reloads the references into the static
                    // Globals, where the forms look for them.
                    Globals.connection = Repo.Connection();
                    Globals.ScaleReference = new CScaleReference();
                    Globals.ScaleReference.LoadAll(Globals.connection);
                    body();
                }
                catch (Exception e) { error = e; }
            });
            // WinForms needs a single-threaded apartment, and the apartment has to be set before
            // Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // If a dialog is left waiting, the test fails after 60 s instead of hanging.
            Assert.True(ui.Join(60000), "the forms did not answer");
            Assert.Null(error);
        }

        /// <summary>
        /// Uses a separate connection, so it sees only what the forms committed. A missing row
        /// gives null from ExecuteScalar, and so does a DBNull value through the "as string" cast.
        /// </summary>
        static string Name(int id)
        {
            using (var con = Repo.Connection())
            {
                con.Open();
                using (var command = new FbCommand("SELECT NAME FROM T_CLERK WHERE NUM = @NUM", con))
                {
                    command.Parameters.AddWithValue("@NUM", id);
                    return command.ExecuteScalar() as string;
                }
            }
        }

        [Fact]
        public void TheClerkListAddsRenamesAndDeletesAClerk()
        {
            // The ten hex characters from a GUID keep the name unique among existing clerks. The
            // timer types whatever "typed" holds at the time, so changing it later turns the next
            // edit into a rename.
            string name = "DirectoryFormTests " + Guid.NewGuid().ToString("N").Substring(0, 10), typed = name;
            int id = 0;
            // "deleted" starts as "" rather than null, so a delete that never ran cannot satisfy
            // the null expected for it.
            string added = null, renamed = null, deleted = "";
            OnUi(() =>
            {
                using (var list = new frmClerkList())
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The edit dialog gets the name typed and saved; "Удалить запись?" is answered Yes.
                    timer.Tick += (s, e) =>
                    {
                        // Ticks keep running while a modal dialog pumps messages, which is how the
                        // dialog gets filled in while the click that opened it has not yet
                        // returned.
                        var edit = Application.OpenForms.OfType<frmClerkEdit>().FirstOrDefault();
                        // The text is compared with "typed" first, so each dialog is filled and
                        // saved only once.
                        if (edit != null && edit.Visible && Field<TextBox>(edit, "tbFullName").Text != typed)
                        {
                            Field<TextBox>(edit, "tbFullName").Text = typed;
                            Field<Button>(edit, "btSave").PerformClick();
                        }
                        // A message box is recognised by its private msgbox_text field. Setting
                        // DialogResult closes the modal box, and only one box is answered per
                        // tick.
                        foreach (Form box in Application.OpenForms)
                            if (box.Modal && box.DialogResult == DialogResult.None && box.GetType().GetField("msgbox_text", Any) != null)
                            {
                                box.DialogResult = DialogResult.Yes;
                                return;
                            }
                    };
                    timer.Start();
                    list.Show();
                    Field<Button>(list, "btAdd").PerformClick();
                    // The test reads the database straight after each click, so it relies on each
                    // click returning only after its dialog has closed.
                    id = frmClerkList.ClerkReference.GetClerkIDByName(name);
                    added = Name(id);
                    // Setting this before btEdit makes the timer type the new name into the edit
                    // dialog.
                    typed = name + " 2";
                    Field<Button>(list, "btEdit").PerformClick();
                    renamed = Name(id);
                    // The confirmation question is answered Yes by the timer, so the row should be
                    // gone and Name should give null.
                    Field<Button>(list, "btDelete").PerformClick();
                    deleted = Name(id);
                }
            });
            Assert.NotEqual(0, id);
            // With name "DirectoryFormTests abc", the rows should read "DirectoryFormTests abc",
            // then "DirectoryFormTests abc 2", then null.
            Assert.Equal(new[] { name, name + " 2", null }, new[] { added, renamed, deleted });
        }

        [Fact]
        public void ASelectionReturnsOnlyTheClerksNotYetInTheGroup()
        {
            string tag = "DirectoryFormTests " + Guid.NewGuid().ToString("N").Substring(0, 10);
            var picked = new Collection<CClerk>();
            int assigned = 0, free = 0;
            OnUi(() =>
            {
                // A reference of its own inserts the two clerks, so their IDs are known for the
                // assertions and for the cleanup.
                var reference = new CClerkReference();
                reference.Load(Globals.connection);
                assigned = reference.InsertClerk(new CClerk { Name = tag + " A" }, Globals.ShowErrorMessage);
                free = reference.InsertClerk(new CClerk { Name = tag + " B" }, Globals.ShowErrorMessage);
                try
                {
                    // The list is given the IDs already in the group. The test expects that clerk
                    // to be left out of what the list returns.
                    using (var list = new frmClerkList(new Collection<int> { assigned }))
                    {
                        list.Show();
                        // Every row is selected, so any clerk missing from the result was filtered
                        // out by the form, not left unselected.
                        Field<DataGridView>(list, "ClerkListDataGridView").SelectAll();
                        Field<Button>(list, "btAdd").PerformClick();
                        // The picked clerks come back through the static ClerkList.
                        picked = frmClerkList.ClerkList;
                    }
                }
                finally
                {
                    reference.DeleteClerk(reference.GetClerkByID(assigned));
                    reference.DeleteClerk(reference.GetClerkByID(free));
                }
            });
            Assert.Contains(picked, c => c.ClerkID == free);
            Assert.DoesNotContain(picked, c => c.ClerkID == assigned);
        }
    }
}
