/*
 * Drives the article editor and the article search form through reflection, calling private
 * members such as PrepareForm, Check and SetArticle on forms built on an STA thread. OnForm builds
 * a frmArticleEdit after replacing the static PLU and scale references with empty datasets. It
 * then carries any exception back to the test thread so xUnit sees it. The search test touches the
 * database: it inserts a group and a PLU, reads the search form's binding source count for a
 * numeric filter and a non-numeric one, and removes both rows in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Scale_Expert;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The article editor frmArticleEdit (Check, PrepareForm, SetArticle). Needs an X display (DISPLAY).
    /// It sets the client's static references, so it runs apart from the tests that use them.</summary>
    [Collection("db")]
    public class ArticleEditTests
    {
        /// <summary>
        /// Lets GetMethod and GetField find members whether they are private or public, instance or
        /// static.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        // Runs the body on an STA thread with the editor's combo sources empty, as the form is opened from frmArticleList.
        static void OnForm(Action<frmArticleEdit> body)
        {
            // Failed assertions inside body throw on the UI thread, not the test thread, so the
            // exception is kept here and checked after the join.
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    frmArticleList.PLUReference.DataSet = new ScaleDataSet();
                    Globals.ScaleReference = new CScaleReference { DataSet = new ScaleDataSet() };
                    using (var f = new frmArticleEdit())
                        body(f);
                }
                catch (Exception e) { error = e; }
            });
            // WinForms forms and timers need a single-threaded apartment, which the test runner's
            // own thread need not be.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // A message box nobody closes would block forever, so the join gives up after 60
            // seconds and fails the test.
            Assert.True(ui.Join(60000), "the form did not answer");
            Assert.Null(error);
        }

        /// <summary>
        /// PrepareForm is static, so Invoke gets null as its target and the form as its first
        /// argument.
        /// </summary>
        static void Prepare(frmArticleEdit f, CPLU m) => typeof(frmArticleEdit).GetMethod("PrepareForm", Any).Invoke(null, new object[] { f, m });

        [Fact]
        public void CheckRefusesAnArticleWithoutAName()
        {
            var messages = new List<string>();
            bool accepted = true;
            OnForm(f =>
            {
                // The article has a price but no name, so Check should stop at the name.
                Prepare(f, new CPLU { Price = 10 });
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // The warning is a modal message box: note its text and close it.
                    timer.Tick += (s, e) =>
                    {
                        // The editor itself is never shown, so the open modal form still waiting
                        // for an answer is taken to be the message box raised by Check.
                        foreach (Form box in Application.OpenForms)
                            if (box.Modal && box.DialogResult == DialogResult.None)
                            {
                                // Reads the text from the box form's private msgbox_text field,
                                // looked up on its runtime type.
                                messages.Add((string)box.GetType().GetField("msgbox_text", Any).GetValue(box));
                                // Setting DialogResult ends the box's modal loop, so Check can
                                // return.
                                box.DialogResult = DialogResult.OK;
                                return;
                            }
                    };
                    timer.Start();
                    // Check runs on this thread, and the timer keeps ticking inside the message
                    // box's modal loop.
                    accepted = (bool)typeof(frmArticleEdit).GetMethod("Check", Any).Invoke(f, null);
                }
            });
            Assert.False(accepted);
            // Exactly one entry is expected; a second message box would add a second one.
            Assert.Equal(new[] { "Введите название товара" }, messages);
        }

        [Fact]
        public void AnArticleWithTwoNameLinesAndAnIngredientComesBackFromTheForm()
        {
            // The name and font strings hold one line per entry, each ending in a newline, and the
            // form must give them back newline for newline.
            var m = new CPLU { PLUID = 5, Name = "Яблоки\nсвежие\n", def_Font = "30\n15\n", Ingredient = "яблоки 100%\n", def_IngredientFont = "8\n", Price = 45.5m };
            var back = new CPLU();
            OnForm(f =>
            {
                Prepare(f, m);
                // SetArticle fills the passed CPLU from the form's controls, which PrepareForm
                // filled from m.
                typeof(frmArticleEdit).GetMethod("SetArticle", Any).Invoke(f, new object[] { back });
            });
            Assert.Equal(new object[] { 5, m.Name, m.def_Font, m.Ingredient, m.def_IngredientFont, 45.5m },
                new object[] { back.PLUID, back.Name, back.def_Font, back.Ingredient, back.def_IngredientFont, back.Price });
        }

        [Fact]
        public void ASearchByPluNumberInTheSelectedGroupListsThatArticle()
        {
            int count = -1, notANumber = -1;
            using (var con = Repo.Connection())
            {
                var plus = new CPLUReference();
                plus.LoadAll(con);
                con.Open();
                int group;
                // The next group number is the current maximum plus one, or 1 on an empty table.
                using (var next = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT COALESCE(MAX(NUM), 0) + 1 FROM T_GROUPPLU", con))
                    group = plus.InsertGroupPLUWithID(new CGroupPLU { GroupPLUID = Convert.ToInt32(next.ExecuteScalar()), Name = "search" }, m => throw new Exception(m));
                // The error callbacks turn a refused insert into an exception, so setup stops at
                // the first failure.
                int plu = plus.InsertPLU(new CPLU { Name = "Сыр", Price = 1, Weighed = 1, f_GroupPLU = group }, m => throw new Exception(m));
                try
                {
                    ScaleTools.OnSta(() =>
                    {
                        using (var f = new frmArticleSearch(con))
                        {
                            var tree = (TreeView)typeof(frmArticleList).GetField("tvArticleGroups", Any).GetValue(f);
                            // Find searches all levels for a node keyed by the group number.
                            // Indexing [0] fails the test if the tree lacks that node.
                            tree.SelectedNode = tree.Nodes.Find(group.ToString(), true)[0];
                            ((ComboBox)ScaleTools.Field(f, "cbFilter")).SelectedIndex = 1;  // "Номер PLU"
                            ((TextBox)ScaleTools.Field(f, "tbFilter")).Text = plu.ToString();
                            // The count is read right after the text is set, so the filter must
                            // apply as the text changes. Exactly the inserted PLU is expected.
                            count = ((BindingSource)typeof(frmArticleList).GetField("tPLUBindingSource", Any).GetValue(f)).Count;
                            ((TextBox)ScaleTools.Field(f, "tbFilter")).Text = plu + "a";
                            notANumber = ((BindingSource)typeof(frmArticleList).GetField("tPLUBindingSource", Any).GetValue(f)).Count;
                        }
                    });
                }
                finally
                {
                    // Cleanup runs even if the form failed. The PLU is deleted before the group it
                    // belongs to.
                    plus.DeletePLU(plu);
                    using (var delete = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM T_GROUPPLU WHERE NUM = " + group, con))
                        delete.ExecuteNonQuery();
                }
            }
            Assert.Equal(1, count);
            Assert.Equal(0, notANumber);
        }
    }
}
