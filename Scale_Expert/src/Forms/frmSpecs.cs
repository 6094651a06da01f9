/*
 * Declares a form's byte buffers, a bit view, an integer and an error flag that starts false, and
 * frees the form's components container when the form is disposed.
 */
using System.Collections;
using System.Windows.Forms;

namespace Scale_Expert.Forms {
    public partial class frmSpecs : Form {
        private byte[] SpecData;
        private byte[] SpecDataCopy;
        private BitArray SpecDataBits;
        private int ScaleID;
        private bool FormatErrors = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Components are released only on an explicit Dispose, not during finalization, and
            // only when the container was created.
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            // Always runs, so the base Form still releases its own resources.
            base.Dispose( disposing );
        }

    }
}
