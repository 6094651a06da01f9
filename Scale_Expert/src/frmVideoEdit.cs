/*
 * Runs a modal dialog that edits an existing video record or builds a new one. The static entry
 * points Edit and AddVideo create the form, fill it through PrepareForm, show it, and copy the
 * fields back with SetVideo only when DResult is OK. DResult becomes OK only when btSave_Click
 * passes Check. Check compares the typed ID and path against the original values and against
 * frmVideoList.VideoReference. The window title is also state: Check tells add mode from edit mode
 * by comparing this.Text with the edit title.
 */
using System;
using ScaleExpertCommon.BusinessEntities;
using System.IO;
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmVideoEdit : Form
    {
        /// <summary>
        /// Starts as Cancel and only btSave_Click sets it to OK, so closing the window any other
        /// way (Close button, Esc, title bar) reads as a cancel.
        /// </summary>
        DialogResult DResult = DialogResult.Cancel;
        /// <summary>
        /// The ID the record had on entry; it stays 0 in add mode, which turns off both the
        /// duplicate-ID check and the zero-ID check in Check.
        /// </summary>
        private int OriginalVideoID;
        /// <summary>
        /// Path on entry, so keeping the record's own path is not reported as a duplicate.
        /// </summary>
        private string OriginalPath = string.Empty;

        #region video form staff

        public frmVideoEdit()
        {
            InitializeComponent();
        }

        internal static bool Edit(CVideo m, out bool updateData)
        {
            frmVideoEdit f = new frmVideoEdit();

            f.cbUpdateData.CheckState = CheckState.Unchecked;

            f.OriginalVideoID = m.VideoID;
            // OriginalVideoID and OriginalPath must be set before ShowDialog, because Check reads
            // them when Save is pressed.
            f.OriginalPath = m.Path;

            PrepareForm(f, m);
            // Check compares against this exact title to recognise edit mode, so changing the text
            // here changes validation.
            f.Text = "Редактирование видео";

            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                updateData = f.cbUpdateData.Checked;
                // Writes straight into the caller's object, and only on OK, so a cancelled edit
                // leaves m untouched.
                f.SetVideo(m);
                f.Dispose();
                return true;
            }

            f.Dispose();
            updateData = false;
            return false;
        }

        internal static CVideo AddVideo()
        {
            frmVideoEdit f = new frmVideoEdit();
            PrepareForm(f, new CVideo());

            f.cbUpdateData.CheckState = CheckState.Checked;
            f.cbUpdateData.Enabled = false;

            f.Text = "Добавление нового видео";

            // With the ID box locked at "00", a new video is saved with VideoID 0: OriginalVideoID
            // is 0, so the zero-ID and duplicate-ID checks in Check let it through.
            f.tbVideoID.Enabled = false;

            f.ShowDialog();

            if (f.DResult == DialogResult.OK)
            {
                CVideo m = new CVideo();
                f.SetVideo(m);
                f.Dispose();
                return m;
            }

            f.Dispose();
            return null;
        }

        #endregion

        #region form staff

        private bool Check()
        {
            if (tbVideoID.Text == "")
            {
                MessageBox.Show("Введите номер видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbVideoID.Select();
                return false;
            }

            int id;
            if (!int.TryParse(tbVideoID.Text, out id))
            {
                MessageBox.Show("Введите номер видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbVideoID.Select();
                return false;
            }
            // Example: editing video 5 and typing 07 is rejected if 7 exists, while leaving 05
            // passes because it equals the original.
            if (OriginalVideoID != id && frmVideoList.VideoReference.GetVideoByID(id) != null)
            {
                MessageBox.Show("Видео с таким номером уже есть в базе", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbVideoID.Select();
                return false;
            }

            if (Convert.ToInt32(tbVideoID.Text) == 0 && OriginalVideoID > 0)
            {
                MessageBox.Show("Введите номер видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbVideoID.Select();
                return false;
            }

            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }

            // In add mode a file must have been chosen, because SetVideo loads Data from it.
            if (openFileDialog1.FileName == null && this.Text != "Редактирование видео")
            {
                MessageBox.Show("Выбирете видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btSelectVideo.Select();
                return false;
            }

            if (openFileDialog1.FileName == "" && this.Text != "Редактирование видео")
            {
                MessageBox.Show("Выбирете видео", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btSelectVideo.Select();
                return false;
            }


            // GetVideoIDByPath returning 0 is treated as "no video has this path".
            if (frmVideoList.VideoReference.GetVideoIDByPath(tbPath.Text) != 0 && OriginalPath != tbPath.Text)
            {
                MessageBox.Show("Видео с таким путем уже есть в базе", "Справочник видео", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPath.Select();
                return false;
            }

            return true;
        }

        private void SetVideo(CVideo m)
        {
            m.VideoID = Convert.ToInt32(tbVideoID.Text);
            m.Name = tbFullName.Text;
            m.Path = tbPath.Text;

            // With no file picked, Data is left unchanged, so an edit that only renames keeps the
            // stored bytes.
            if (openFileDialog1.FileName != "")
                m.Data = File.ReadAllBytes(openFileDialog1.FileName);
            
        }

        private static void PrepareForm(frmVideoEdit f, CVideo m)
        {
            int intID = m.VideoID;
            if (m.VideoID > 0)
            {
                // The "00" format pads to two digits, e.g. 7 becomes "07".
                f.tbVideoID.Text = intID.ToString("00");
            }
            else
            {
                f.tbVideoID.Text = "00";
            }
            f.tbFullName.Text = m.Name;
            // The path is copied only for a nonzero ID, so a new record keeps the designer default
            // "/files/mpeg/".
            if (m.VideoID != 0)
                f.tbPath.Text = m.Path;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                DResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btSelectVideo_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();

            // FileName stays empty when no file was ever chosen and the dialog is cancelled.
            if (openFileDialog1.FileName == "") return;
            tbFullName.Text = openFileDialog1.SafeFileName.Replace(".mpg", "").Replace(".MPG", "");

            // Builds the path from the chosen file name and whatever the box holds. Example: with
            // "/files/mpeg/" and "Clip.MPG", the name becomes "Clip" and the path
            // "/files/mpeg/Clip.mpg". Picking "B.mpg" next replaces the last segment, giving
            // "/files/mpeg/B.mpg". A non-blank path that fits none of these shapes is left as it
            // is.
            if (tbPath.Text.Contains("\\") && tbPath.Text.EndsWith(".mpg"))
            {
                tbPath.Text = tbPath.Text.Remove(tbPath.Text.LastIndexOf('\\')) + "\\" + openFileDialog1.SafeFileName.Replace(".MPG", ".mpg");
            }
            else
            {
                if (tbPath.Text.Contains("\\") && tbPath.Text.EndsWith("\\"))
                {
                    tbPath.Text = tbPath.Text + openFileDialog1.SafeFileName.Replace(".MPG", ".mpg");
                }
                else
                {
                    if (tbPath.Text.Contains("/") && tbPath.Text.EndsWith(".mpg"))
                    {
                        tbPath.Text = tbPath.Text.Remove(tbPath.Text.LastIndexOf('/')) + "/" + openFileDialog1.SafeFileName.Replace(".MPG", ".mpg");
                    }
                    else
                    {
                        if (tbPath.Text.Contains("/") && tbPath.Text.EndsWith("/"))
                        {
                            tbPath.Text = tbPath.Text + openFileDialog1.SafeFileName.Replace(".MPG", ".mpg");
                        }
                        else
                        {
                            if (tbPath.Text.Trim() == "")
                            {
                                tbPath.Text = openFileDialog1.SafeFileName.Replace(".MPG", ".mpg");
                            }


                        }
                    }
                }
            }

            // A newly chosen file always marks the data for update, even in edit mode where the
            // user had it unchecked.
            cbUpdateData.CheckState = CheckState.Checked;
        }


        private void tbEAN_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets through the listed key codes, which include the top-row and keypad digit keys,
            // plus Back and Delete, and suppresses every other key.
            if (   e.KeyValue == 48 | e.KeyValue == 49 | e.KeyValue == 50
                 | e.KeyValue == 51 | e.KeyValue == 52 | e.KeyValue == 53
                 | e.KeyValue == 54 | e.KeyValue == 55 | e.KeyValue == 56
                 | e.KeyValue == 57 | e.KeyValue == 58 | e.KeyValue == 59

                 |
                     e.KeyValue == 96 | e.KeyValue == 97 | e.KeyValue == 98
                 | e.KeyValue == 99 | e.KeyValue == 100 | e.KeyValue == 101
                 | e.KeyValue == 102 | e.KeyValue == 103 | e.KeyValue == 104
                 | e.KeyValue == 105

                 |
                e.KeyData == Keys.Back | e.KeyData == Keys.Delete )
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }

            // Any key held with Shift is suppressed, so shifted top-row symbols cannot reach the
            // ID box.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }
        #endregion
    }
}
