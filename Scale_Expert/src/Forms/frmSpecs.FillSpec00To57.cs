/*
 * Shows a raw settings block for one scale in a form, as a decimal dump and as one decoded field
 * per numbered text box. The constructor keeps the caller's byte array, a private copy of it and a
 * BitArray view of it. It then warns when the length is not 228 and fills every box. Each box gets
 * one of four kinds of value: a single flag read through CharN(n)[b], a sum of such flags weighted
 * 1, 2, 4, 8, 16, a concatenation of GetValue results for consecutive positions, or a lookup from
 * a small bit pattern.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert.Forms
{
    public partial class frmSpecs : Form
    {
        #region Constructor

        /// <summary>
        /// Builds the form and decodes SpecData into the text boxes right away, so the form is
        /// fully filled when the constructor returns. ScaleID is only stored here. A null SpecData
        /// throws at the Clone call before anything is displayed.
        /// </summary>
        public frmSpecs(byte[] SpecData, int ScaleID)
        {
            // Must run first, because the later steps write into text boxes that
            // InitializeComponent creates.
            InitializeComponent();
            // Set after InitializeComponent, so this 600 by 600 pixel size replaces whatever size
            // the designer set.
            Size = new Size(600, 600);
            this.ScaleID = ScaleID;
            // Only the reference is stored, so this form and the caller share one array, and
            // changes made by either side are visible to both.
            this.SpecData = SpecData;
            // Clone on a byte array gives an independent array of the same bytes, so SpecDataCopy
            // keeps the values as they were when the form opened, even if SpecData changes later.
            SpecDataCopy = (byte[])SpecData.Clone();
            // A BitArray built from bytes puts bit j of byte k at index 8k+j, least significant
            // bit first. For example, a first byte of 5 sets indices 0 and 2. It is a snapshot and
            // does not follow later changes to SpecData.
            SpecDataBits = new BitArray(SpecData);
            // The warning comes before filling, but filling still runs afterwards whatever the
            // length is.
            CheckSpecDataSize();
            FillSpecs();
        }

        #endregion

        /// <summary>
        /// Only warns: it neither throws nor trims, so a block of any length is still decoded and
        /// displayed.
        /// </summary>
        private void CheckSpecDataSize()
        {
            // 228 is the only length treated as standard; a block one byte shorter or longer gets
            // the same warning.
            if (SpecData.Length != 228)
            {
                // The message says the settings file size differs from the standard, and that
                // display and transfer to the scales may go wrong.
                Globals.ShowWarningMessage("Размер файла настроек отличается от стандартного!\r\n" +
                    "Возможны ошибки при отображении настроек и передаче их в весы.");
            }
        }

        /// <summary>
        /// Fills the raw dump box and then every decoded box in a fixed sequence. Single flags go
        /// through FillSpec_OneBit with a position and a bit index from 0 to 3. Multi-position
        /// fields go through a dedicated FillSpecNN method. The sequence follows box numbers, not
        /// positions, so positions jump around, e.g. textBox62 reads position 203 between fields at
        /// 60 and 64.
        /// </summary>
        private void FillSpecs()
        {
            // Cleared first, because the loop below only appends to the text.
            tbSpecData.Text = "";
            // Each byte is written in decimal followed by a newline, so bytes {5, 200} give "5",
            // "200" on separate lines, with a trailing newline after the last one.
            for (int i = 0; i < SpecData.Length; i++) { tbSpecData.Text += SpecData[i] + Environment.NewLine; }
            // Positions 0 and 1 are shared between three boxes: FillSpec00 takes all of CharN(0)
            // plus CharN(1)[0], FillSpec01 takes CharN(1)[1] and [2], and textBox2 takes
            // CharN(1)[3].
            FillSpec00(textBox0);
            FillSpec01(textBox1);
            FillSpec_OneBit(textBox2, 1, 3);
            // This and the other GetValue-based fields show their positions as joined digits, not
            // as a computed number.
            FillSpec03(textBox3);
            FillSpec04(textBox4);
            FillSpec05(textBox5);
            FillSpec06(textBox6);
            FillSpec07(textBox7);
            FillSpec08(textBox8);
            FillSpec09(textBox9);
            // The first part of this field comes from position 290, ahead of positions 21 and 22.
            FillSpec10(textBox10);
            // Position 23 is split: FillSpec11 reads bits 0 and 1 as a number from 0 to 3, and
            // textBox12 and textBox13 show bits 2 and 3 as separate flags.
            FillSpec11(textBox11);
            FillSpec_OneBit(textBox12, 23, 2);
            FillSpec_OneBit(textBox13, 23, 3);
            // Position 24 is split the same way: bits 0 and 1 go to FillSpec14, and bit 2 to
            // textBox15.
            FillSpec14(textBox14);
            FillSpec_OneBit(textBox15, 24, 2);
            // Bits 0 to 2 of position 25 form a number from 0 to 7.
            FillSpec16(textBox16);
            FillSpec17(textBox17);
            // Bits 0 and 1 of position 26 go to FillSpec17, bit 2 to textBox18, and bit 3 into
            // FillSpec19.
            FillSpec_OneBit(textBox18, 26, 2);
            FillSpec19(textBox19);
            // Position 27 feeds three flag boxes and FillSpec22 (bit 2), which also takes a bit
            // from position 231.
            FillSpec_OneBit(textBox20, 27, 0);
            FillSpec_OneBit(textBox21, 27, 1);
            FillSpec22(textBox22);
            FillSpec_OneBit(textBox23, 27, 3);
            // FillSpec24 and FillSpec25 read positions 28 to 31 as two-digit numbers.
            FillSpec24(textBox24);
            FillSpec25(textBox25);
            // Positions 32 to 34 are single flags, except CharN(33)[0], which is shown much later
            // in textBox130.
            FillSpec_OneBit(textBox26, 32, 0);
            FillSpec_OneBit(textBox27, 32, 1);
            FillSpec_OneBit(textBox28, 32, 2);
            FillSpec_OneBit(textBox29, 32, 3);
            FillSpec_OneBit(textBox30, 33, 1);
            FillSpec_OneBit(textBox31, 33, 2);
            FillSpec_OneBit(textBox32, 33, 3);
            FillSpec_OneBit(textBox33, 34, 0);
            FillSpec_OneBit(textBox34, 34, 1);
            FillSpec_OneBit(textBox35, 34, 2);
            FillSpec_OneBit(textBox36, 34, 3);
            // Position 35 bits 2 and 3, position 36 bits 0 and 1, and position 37 bits 0 to 2 are
            // packed into the two-bit fields FillSpec37 to FillSpec40. The remaining bits 36[2],
            // 36[3], 37[3], 35[0] and 35[1] appear as flags elsewhere in the sequence.
            FillSpec37(textBox37);
            FillSpec38(textBox38);
            FillSpec39(textBox39);
            FillSpec40(textBox40);
            FillSpec_OneBit(textBox41, 37, 3);
            FillSpec_OneBit(textBox42, 38, 0);
            FillSpec_OneBit(textBox43, 38, 1);
            FillSpec_OneBit(textBox44, 38, 2);
            FillSpec_OneBit(textBox45, 38, 3);
            FillSpec46(textBox46);
            FillSpec47(textBox47);
            FillSpec48(textBox48);
            FillSpec49(textBox49);
            FillSpec50(textBox50);
            FillSpec51(textBox51);
            // Bit 3 of position 53 is a flag here, while FillSpec51 uses bits 0 to 2 of the same
            // position.
            FillSpec_OneBit(textBox52, 53, 3);
            // FillSpec53 and FillSpec57 decode bits 0 and 1 of positions 54 and 56 by pattern, and
            // bit 2 of each is a separate flag box.
            FillSpec53(textBox53);
            FillSpec_OneBit(textBox54, 54, 2);
            FillSpec55(textBox55);
            FillSpec_OneBit(textBox56, 55, 3);
            FillSpec57(textBox57);
            FillSpec_OneBit(textBox58, 56, 2);
            FillSpec59(textBox59);
            FillSpec60(textBox60);
            FillSpec60v2(textBox60v2);
            FillSpec_OneBit(textBox61, 61, 0);
            FillSpec_OneBit(textBox62, 203, 3);
            FillSpec_OneBit(textBox63, 204, 0);
            FillSpec64(textBox64);
            FillSpec_OneBit(textBox65, 62, 2);
            FillSpec_OneBit(textBox66, 62, 3);
            FillSpec_OneBit(textBox67, 63, 0);
            FillSpec_OneBit(textBox68, 63, 1);
            FillSpec_OneBit(textBox69, 63, 2);
            FillSpec_OneBit(textBox70, 63, 3);
            FillSpec_OneBit(textBox71, 64, 0);
            FillSpec72(textBox72);
            FillSpec73(textBox73);
            FillSpec_OneBit(textBox74, 64, 3);
            FillSpec_OneBit(textBox75, 65, 0);
            FillSpec_OneBit(textBox76, 65, 1);
            FillSpec_OneBit(textBox77, 65, 2);
            FillSpec_OneBit(textBox78, 65, 3);
            FillSpec_OneBit(textBox79, 66, 0);
            FillSpec_OneBit(textBox80, 66, 1);
            FillSpec_OneBit(textBox81, 66, 2);
            FillSpec_OneBit(textBox82, 66, 3);
            FillSpec83(textBox83);
            FillSpec_OneBit(textBox84, 67, 2);
            FillSpec_OneBit(textBox85, 67, 3);
            FillSpec86(textBox86);
            FillSpec87(textBox87);
            FillSpec_OneBit(textBox88, 70, 1);
            FillSpec_OneBit(textBox89, 70, 2);
            FillSpec_OneBit(textBox90, 70, 3);
            FillSpec91(textBox91);
            FillSpec92(textBox92);
            FillSpec92v2(textBox92v2);
            FillSpec93(textBox93);
            // Flags from position 221 are spread over several boxes: textBox94, textBox154,
            // textBox218 and textBox220.
            FillSpec_OneBit(textBox94, 221, 1);
            FillSpec_OneBit(textBox95, 72, 2);
            FillSpec_OneBit(textBox96, 73, 0);
            FillSpec_OneBit(textBox97, 73, 3);
            FillSpec_OneBit(textBox98, 74, 0);
            FillSpec_OneBit(textBox99, 74, 1);
            FillSpec_OneBit(textBox100, 74, 2);
            FillSpec_OneBit(textBox101, 74, 3);
            FillSpec102(textBox102);
            FillSpec_OneBit(textBox103, 75, 1);
            FillSpec104(textBox104);
            FillSpec_OneBit(textBox105, 76, 0);
            FillSpec_OneBit(textBox106, 76, 1);
            FillSpec_OneBit(textBox107, 76, 2);
            FillSpec_OneBit(textBox108, 76, 3);
            FillSpec_OneBit(textBox109, 77, 0);
            FillSpec_OneBit(textBox110, 77, 1);
            FillSpec111(textBox111);
            FillSpec112(textBox112);
            FillSpec113(textBox113);
            FillSpec114(textBox114);
            FillSpec_OneBit(textBox115, 81, 0);
            FillSpec_OneBit(textBox116, 81, 1);
            FillSpec_OneBit(textBox117, 81, 2);
            FillSpec_OneBit(textBox118, 81, 3);
            FillSpec119(textBox119);
            FillSpec_OneBit(textBox120, 82, 2);
            FillSpec_OneBit(textBox121, 82, 3);
            FillSpec_OneBit(textBox122, 83, 0);
            FillSpec_OneBit(textBox123, 85, 0);
            FillSpec_OneBit(textBox124, 85, 1);
            FillSpec_OneBit(textBox125, 85, 2);
            FillSpec126(textBox126);
            FillSpec_OneBit(textBox127, 86, 0);
            FillSpec128(textBox128);
            FillSpec129(textBox129);
            // textBox130 shows bit 0 of position 33, which completes the set with textBox30 to
            // textBox32.
            FillSpec_OneBit(textBox130, 33, 0);
            FillSpec_OneBit(textBox131, 94, 2);
            FillSpec_OneBit(textBox132, 233, 3);
            FillSpec_OneBit(textBox133, 94, 3);
            FillSpec_OneBit(textBox134, 60, 2);
            FillSpec135(textBox135);
            FillSpec_OneBit(textBox136, 86, 1);
            FillSpec137(textBox137);
            FillSpec_OneBit(textBox138, 86, 3);
            FillSpec_OneBit(textBox139, 87, 0);
            FillSpec_OneBit(textBox140, 87, 1);
            FillSpec_OneBit(textBox141, 87, 2);
            FillSpec_OneBit(textBox142, 87, 3);
            FillSpec_OneBit(textBox143, 88, 0);
            FillSpec_OneBit(textBox144, 88, 1);
            FillSpec_OneBit(textBox145, 88, 2);
            FillSpec_OneBit(textBox146, 88, 3);
            FillSpec_OneBit(textBox147, 89, 0);
            FillSpec_OneBit(textBox148, 89, 1);
            FillSpec_OneBit(textBox149, 89, 2);
            FillSpec_OneBit(textBox150, 89, 3);
            FillSpec_OneBit(textBox151, 234, 1);
            FillSpec_OneBit(textBox152, 90, 1);
            FillSpec_OneBit(textBox153, 90, 2);
            FillSpec_OneBit(textBox154, 221, 2);
            FillSpec_OneBit(textBox155, 91, 0);
            FillSpec_OneBit(textBox156, 91, 3);
            FillSpec_OneBit(textBox157, 91, 2);
            FillSpec_OneBit(textBox158, 95, 0);
            FillSpec_OneBit(textBox159, 95, 1);
            FillSpec_OneBit(textBox160, 95, 2);
            FillSpec161(textBox161);
            FillSpec_OneBit(textBox162, 98, 1);
            FillSpec_OneBit(textBox163, 98, 3);
            FillSpec_OneBit(textBox164, 99, 0);
            FillSpec_OneBit(textBox165, 99, 1);
            FillSpec_OneBit(textBox166, 99, 2);
            FillSpec_OneBit(textBox167, 202, 0);
            FillSpec_OneBit(textBox168, 99, 3);
            FillSpec_OneBit(textBox169, 202, 3);
            FillSpec_OneBit(textBox170, 203, 0);
            FillSpec_OneBit(textBox171, 36, 2);
            FillSpec_OneBit(textBox172, 200, 1);
            FillSpec_OneBit(textBox173, 200, 2);
            FillSpec_OneBit(textBox174, 200, 3);
            FillSpec_OneBit(textBox175, 201, 0);
            FillSpec_OneBit(textBox176, 201, 1);
            FillSpec_OneBit(textBox177, 201, 2);
            FillSpec_OneBit(textBox178, 52, 0);
            FillSpec_OneBit(textBox179, 52, 1);
            FillSpec_OneBit(textBox180, 201, 3);
            FillSpec_OneBit(textBox181, 202, 1);
            FillSpec_OneBit(textBox182, 202, 2);
            FillSpec_OneBit(textBox183, 203, 1);
            FillSpec_OneBit(textBox184, 203, 2);
            FillSpec_OneBit(textBox185, 204, 1);
            FillSpec_OneBit(textBox186, 204, 2);
            FillSpec_OneBit(textBox187, 204, 3);
            FillSpec_OneBit(textBox188, 205, 0);
            FillSpec189(textBox189);
            FillSpec_OneBit(textBox190, 205, 3);
            FillSpec_OneBit(textBox191, 206, 0);
            FillSpec192(textBox192);
            FillSpec193(textBox193);
            FillSpec194(textBox194);
            FillSpec_OneBit(textBox195, 207, 2);
            FillSpec_OneBit(textBox196, 207, 3);
            FillSpec197(textBox197);
            FillSpec_OneBit(textBox198, 213, 2);
            FillSpec199(textBox199);
            FillSpec_OneBit(textBox200, 214, 0);
            FillSpec_OneBit(textBox201, 214, 1);
            FillSpec_OneBit(textBox202, 214, 2);
            FillSpec203(textBox203);
            FillSpec_OneBit(textBox204, 215, 0);
            FillSpec_OneBit(textBox205, 215, 1);
            FillSpec_OneBit(textBox206, 215, 2);
            FillSpec_OneBit(textBox207, 52, 3);
            FillSpec208(textBox208);
            FillSpec_OneBit(textBox209, 220, 1);
            FillSpec_OneBit(textBox210, 220, 2);
            FillSpec_OneBit(textBox211, 220, 0);
            FillSpec212(textBox212);
            FillSpec_OneBit(textBox213, 36, 3);
            FillSpec214(textBox214);
            FillSpec215(textBox215);
            FillSpec_OneBit(textBox216, 61, 1);
            FillSpec217(textBox217);
            FillSpec_OneBit(textBox218, 221, 0);
            FillSpec219(textBox219);
            FillSpec_OneBit(textBox220, 221, 3);
            FillSpec_OneBit(textBox221, 228, 1);
            FillSpec_OneBit(textBox222, 228, 2);
            FillSpec_OneBit(textBox223, 228, 3);
            FillSpec_OneBit(textBox224, 229, 1);
            FillSpec_OneBit(textBox225, 229, 2);
            FillSpec_OneBit(textBox226, 229, 3);
            FillSpec_OneBit(textBox227, 230, 0);
            FillSpec_OneBit(textBox228, 230, 1);
            FillSpec_OneBit(textBox229, 230, 2);
            FillSpec_OneBit(textBox230, 230, 3);
            FillSpec_OneBit(textBox231, 231, 0);
            FillSpec_OneBit(textBox232, 231, 2);
            FillSpec_OneBit(textBox233, 231, 3);
            FillSpec234(textBox234);
            FillSpec_OneBit(textBox235, 232, 1);
            FillSpec_OneBit(textBox236, 232, 2);
            FillSpec_OneBit(textBox237, 261, 0);
            FillSpec238(textBox238);
            FillSpec_OneBit(textBox239, 232, 0);
            FillSpec_OneBit(textBox240, 232, 3);
            FillSpec_OneBit(textBox241, 259, 2);
            FillSpec_OneBit(textBox242, 233, 0);
            FillSpec_OneBit(textBox243, 233, 1);
            FillSpec_OneBit(textBox244, 233, 2);
            FillSpec_OneBit(textBox245, 234, 0);
            FillSpec_OneBit(textBox246, 234, 2);
            FillSpec247(textBox247);
            FillSpec248(textBox248);
            FillSpec249(textBox249);
            FillSpec_OneBit(textBox250, 234, 3);
            FillSpec_OneBit(textBox251, 236, 2);
            FillSpec252(textBox252);
            FillSpec253(textBox253);
            FillSpec_OneBit(textBox254, 237, 2);
            FillSpec_OneBit(textBox255, 237, 3);
            FillSpec_OneBit(textBox256, 35, 0);
            FillSpec_OneBit(textBox257, 61, 3);
            FillSpec_OneBit(textBox258, 271, 3);
            FillSpec_OneBit(textBox259, 239, 0);
            FillSpec260(textBox260);
            FillSpec_OneBit(textBox261, 263, 3);
            FillSpec_OneBit(textBox262, 239, 1);
            FillSpec_OneBit(textBox263, 240, 0);
            FillSpec_OneBit(textBox264, 239, 2);
            FillSpec_OneBit(textBox265, 240, 1);
            FillSpec266(textBox266);
            FillSpec_OneBit(textBox267, 241, 2);
            FillSpec_OneBit(textBox268, 241, 1);
            FillSpec269(textBox269);
            FillSpec270(textBox270);
            FillSpec_OneBit(textBox271, 241, 3);
            FillSpec_OneBit(textBox272, 242, 3);
            FillSpec_OneBit(textBox273, 243, 2);
            FillSpec_OneBit(textBox274, 243, 3);
            FillSpec_OneBit(textBox275, 244, 0);
            FillSpec_OneBit(textBox276, 244, 1);
            FillSpec277(textBox277);
            FillSpec278(textBox278);
            FillSpec_OneBit(textBox279, 248, 0);
            FillSpec_OneBit(textBox280, 248, 1);
            FillSpec281(textBox281);
            FillSpec_OneBit(textBox282, 249, 0);
            FillSpec_OneBit(textBox283, 248, 3);
            FillSpec_OneBit(textBox284, 249, 2);
            FillSpec_OneBit(textBox285, 249, 3);
            FillSpec_OneBit(textBox286, 250, 0);
            FillSpec_OneBit(textBox287, 250, 1);
            FillSpec_OneBit(textBox288, 250, 2);
            FillSpec_OneBit(textBox289, 250, 3);
            FillSpec290(textBox290);
            // textBox291 and textBox297 read the same position and bit (251, 1), so both boxes
            // show the same flag.
            FillSpec_OneBit(textBox291, 251, 1);
            FillSpec_OneBit(textBox292, 251, 3);
            FillSpec293(textBox293);
            FillSpec_OneBit(textBox294, 254, 2);
            FillSpec_OneBit(textBox295, 51, 2);
            FillSpec_OneBit(textBox296, 284, 1);
            FillSpec_OneBit(textBox297, 251, 1);
            FillSpec_OneBit(textBox298, 35, 1);
            FillSpec299(textBox299);
            FillSpec299v2(textBox299v2);
            FillSpec299v3(textBox299v3);
            FillSpec_OneBit(textBox300, 133, 3);
            FillSpec_OneBit(textBox301, 62, 0);
            FillSpec302(textBox302);
            FillSpec_OneBit(textBox303, 51, 3);
            FillSpec304(textBox304);
            FillSpec_OneBit(textBox305, 59, 3);
            FillSpec_OneBit(textBox306, 72, 3);
            FillSpec_OneBit(textBox307, 254, 3);
            FillSpec_OneBit(textBox308, 94, 0);
            FillSpec_OneBit(textBox309, 94, 1);
            FillSpec310(textBox310);
            FillSpec311(textBox311);
            FillSpec_OneBit(textBox312, 291, 2);
            FillSpec313(textBox313);
            FillSpec314(textBox314);
            FillSpec_OneBit(textBox315, 292, 0);
            FillSpec_OneBit(textBox316, 292, 1);
            FillSpec_OneBit(textBox317, 292, 3);
            FillSpec318(textBox318);
            FillSpec_OneBit(textBox319, 297, 0);
            FillSpec_OneBit(textBox320, 297, 2);
            FillSpec321(textBox321);
            FillSpec_OneBit(textBox322, 73, 1);
            FillSpec323(textBox323);
            FillSpec_OneBit(textBox324, 298, 1);
            FillSpec_OneBit(textBox325, 298, 2);
            FillSpec_OneBit(textBox326, 297, 1);
            FillSpec_OneBit(textBox327, 298, 3);
            FillSpec_OneBit(textBox328, 299, 0);
            FillSpec_OneBit(textBox329, 299, 1);
            FillSpec_OneBit(textBox330, 299, 2);
            FillSpec_OneBit(textBox331, 300, 0);
            FillSpec_OneBit(textBox332, 277, 3);
            FillSpec333(textBox333);
            FillSpec334(textBox334);
            FillSpec_OneBit(textBox335, 300, 2);
            // Each v2 box pairs with the box before it but reads a different position in the 393
            // to 394 range, e.g. textBox335 reads (300, 2) and textBox335v2 reads (393, 2).
            FillSpec_OneBit(textBox335v2, 393, 2);
            FillSpec_OneBit(textBox336, 300, 3);
            FillSpec_OneBit(textBox336v2, 393, 3);
            FillSpec337(textBox337);
            FillSpec_OneBit(textBox337v2, 394, 0);
            FillSpec_OneBit(textBox338, 301, 0);
            FillSpec_OneBit(textBox338v2, 394, 1);
            FillSpec339(textBox339);
            FillSpec_OneBit(textBox339v2, 394, 2);
            FillSpec_OneBit(textBox340, 301, 1);
            FillSpec_OneBit(textBox341, 310, 0);
            FillSpec_OneBit(textBox342, 310, 1);
            FillSpec_OneBit(textBox343, 301, 2);
            FillSpec_OneBit(textBox344, 284, 2);
            FillSpec_OneBit(textBox345, 310, 2);
            FillSpec346(textBox346);
            FillSpec_OneBit(textBox347, 310, 3);
            FillSpec_OneBit(textBox348, 311, 0);
            FillSpec_OneBit(textBox349, 260, 0);
            FillSpec_OneBit(textBox350, 311, 1);
            FillSpec_OneBit(textBox351, 311, 2);
            FillSpec_OneBit(textBox352, 311, 3);
            FillSpec_OneBit(textBox353, 312, 0);
            FillSpec_OneBit(textBox354, 312, 3);
            FillSpec_OneBit(textBox355, 312, 1);
            FillSpec_OneBit(textBox356, 313, 0);
            FillSpec_OneBit(textBox357, 313, 1);
            FillSpec_OneBit(textBox358, 318, 2);
            FillSpec_OneBit(textBox359, 319, 3);
            FillSpec_OneBit(textBox360, 324, 0);
            FillSpec_OneBit(textBox361, 279, 0);
            FillSpec_OneBit(textBox362, 334, 2);
            FillSpec_OneBit(textBox363, 325, 2);
            FillSpec364(textBox364);
            FillSpec365(textBox365);
            FillSpec_OneBit(textBox366, 337, 2);
            FillSpec367(textBox367);
            FillSpec_OneBit(textBox368, 318, 3);
            FillSpec_OneBit(textBox369, 340, 0);
            FillSpec_OneBit(textBox370, 325, 0);
            FillSpec371(textBox371);
            FillSpec_OneBit(textBox372, 340, 1);
            FillSpec_OneBit(textBox373, 340, 3);
            FillSpec374(textBox374);
            FillSpec_OneBit(textBox375, 346, 2);
            FillSpec_OneBit(textBox376, 319, 2);
            FillSpec_OneBit(textBox377, 340, 2);
            FillSpec378(textBox378);
            FillSpec_OneBit(textBox379, 347, 1);
            FillSpec_OneBit(textBox380, 347, 2);
            FillSpec_OneBit(textBox381, 349, 1);
            FillSpec382(textBox382);
            FillSpec_OneBit(textBox383, 351, 2);
            FillSpec_OneBit(textBox384, 353, 3);
            FillSpec_OneBit(textBox385, 285, 3);
            FillSpec_OneBit(textBox386, 334, 0);
            FillSpec_OneBit(textBox387, 334, 1);
            FillSpec388(textBox388);
            FillSpec_OneBit(textBox389, 351, 3);
            FillSpec_OneBit(textBox390, 352, 0);
            FillSpec_OneBit(textBox391, 348, 2);
            FillSpec_OneBit(textBox392, 350, 1);
            FillSpec_OneBit(textBox393, 352, 2);
            FillSpec394(textBox394);
            FillSpec_OneBit(textBox395, 356, 0);
            FillSpec_OneBit(textBox396, 356, 1);
            FillSpec_OneBit(textBox397, 356, 2);
            FillSpec_OneBit(textBox398, 356, 3);
            FillSpec_OneBit(textBox399, 357, 0);
            FillSpec_OneBit(textBox400, 357, 1);
            FillSpec_OneBit(textBox401, 357, 2);
            FillSpec_OneBit(textBox402, 358, 0);
            FillSpec403(textBox403);
            FillSpec404(textBox404);
            FillSpec_OneBit(textBox405, 359, 2);
            FillSpec_OneBit(textBox406, 360, 0);
            FillSpec407(textBox407);
            FillSpec_OneBit(textBox408, 360, 2);
            FillSpec_OneBit(textBox409, 359, 3);
            FillSpec_OneBit(textBox410, 353, 1);
            FillSpec_OneBit(textBox411, 362, 2);
            FillSpec_OneBit(textBox412, 270, 3);
            FillSpec_OneBit(textBox413, 362, 3);
            FillSpec414(textBox414);
            FillSpec415(textBox415);
            FillSpec_OneBit(textBox416, 366, 0);
            FillSpec_OneBit(textBox417, 363, 2);
            FillSpec_OneBit(textBox418, 366, 1);
            FillSpec_OneBit(textBox419, 367, 0);
            FillSpec_OneBit(textBox420, 367, 1);
            FillSpec_OneBit(textBox421, 367, 2);
            FillSpec422(textBox422);
            FillSpec_OneBit(textBox423, 367, 3);
            FillSpec424(textBox424);
            FillSpec_OneBit(textBox425, 369, 1);
            FillSpec_OneBit(textBox426, 369, 2);
            FillSpec_OneBit(textBox427, 361, 1);
            FillSpec_OneBit(textBox428, 370, 1);
            FillSpec429(textBox429);
            FillSpec430(textBox430);
            FillSpec_OneBit(textBox431, 371, 3);
            FillSpec_OneBit(textBox432, 369, 3);
            FillSpec_OneBit(textBox433, 373, 2);
            FillSpec_OneBit(textBox434, 374, 1);
            FillSpec_OneBit(textBox435, 374, 2);
            FillSpec436(textBox436);
            FillSpec_OneBit(textBox437, 380, 0);
        }

        /// <summary>
        /// Writes the single value at bit index BitN of position CharN into the box, with no
        /// further mapping.
        /// </summary>
        private void FillSpec_OneBit(TextBox tb, int CharN, int BitN)
        {
            // The parameter named CharN hides the method of the same name, so this. is needed to
            // call the method. The result is stored as an int and shown as its decimal text.
            int Value = this.CharN(CharN)[BitN];
            tb.Text = Value.ToString();
        }

        /// <summary>
        /// Builds a five-bit number from all four bits of position 0 and bit 0 of position 1,
        /// giving a range from 0 to 31.
        /// </summary>
        private void FillSpec00(TextBox tb)
        {
            int Число = 0;
            // Weights are 1, 2, 4, 8, then 16 for the bit taken from position 1.
            Число += CharN(0)[0];
            Число += CharN(0)[1] * 2;
            Число += CharN(0)[2] * 4;
            Число += CharN(0)[3] * 8;
            Число += CharN(1)[0] * 16;
            // For example, CharN(0) bits 1, 0, 1, 0 and CharN(1)[0] = 1 give 1 + 4 + 16 = 21.
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Three-bit number from 0 to 7: CharN(1)[1] has weight 1, CharN(1)[2] has weight 2, and
        /// CharN(228)[0] has weight 4.
        /// </summary>
        private void FillSpec01(TextBox tb)
        {
            int Число = 0, Степень = 0;
            // Math.Pow returns a double, so it is cast to int. Степень goes 0, 1, 2 and gives
            // weights 1, 2, 4.
            Число += CharN(1)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(1)[2] * (int)Math.Pow(2, Степень);
            Степень++;
            // The top bit comes from position 228, far from the two lower bits. With bits 1, 0, 1
            // the result is 5.
            Число += CharN(228)[0] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Joins the text of two GetValue results without arithmetic, so the width of the text
        /// depends on how many digits each part has.
        /// </summary>
        private void FillSpec03(TextBox tb)
        {
            var Value2 = GetValue(CharN(2));
            var Value3 = GetValue(CharN(3));
            // For example, parts 4 and 7 give "47", and parts 12 and 3 give "123".
            tb.Text = Value2.ToString() + Value3.ToString();
        }

        private void FillSpec04(TextBox tb)
        {
            var Value4 = GetValue(CharN(4));
            var Value5 = GetValue(CharN(5));
            tb.Text = Value4.ToString() + Value5.ToString();
        }

        /// <summary>
        /// A single GetValue result for position 6, shown as is.
        /// </summary>
        private void FillSpec05(TextBox tb)
        {
            var Value = GetValue(CharN(6));
            tb.Text = Value.ToString();
        }

        private void FillSpec06(TextBox tb)
        {
            var Value7 = GetValue(CharN(7));
            var Value8 = GetValue(CharN(8));
            tb.Text = Value7.ToString() + Value8.ToString();
        }

        /// <summary>
        /// Same five-bit layout as FillSpec00, taken from all of position 9 plus bit 0 of position
        /// 10; range from 0 to 31.
        /// </summary>
        private void FillSpec07(TextBox tb)
        {
            int Число = 0;
            Число += CharN(9)[0];
            Число += CharN(9)[1] * 2;
            Число += CharN(9)[2] * 4;
            Число += CharN(9)[3] * 8;
            Число += CharN(10)[0] * 16;
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Maps bits 1 to 3 of position 10 to a code from 0 to 4 through a fixed table, not through
        /// binary weights.
        /// </summary>
        private void FillSpec08(TextBox tb)
        {
            // The pattern is built highest bit first, so bit 3 = 1, bit 2 = 1 and bit 1 = 0 give
            // "110".
            string Value = CharN(10)[3].ToString() + CharN(10)[2].ToString() + CharN(10)[1].ToString();
            // Only five of the eight patterns are listed. For "011", "101" and "111" no case
            // matches and the box keeps whatever text it already had.
            switch (Value)
            {
                case "000":
                    tb.Text = "0";
                    break;
                case "001":
                    tb.Text = "1";
                    break;
                case "010":
                    tb.Text = "2";
                    break;
                // Not the binary value: "100" shows 3 and "110" shows 4.
                case "100":
                    tb.Text = "3";
                    break;
                case "110":
                    tb.Text = "4";
                    break;
            }
        }

        /// <summary>
        /// Joins the GetValue results of positions 11 to 20 in ascending order into one string of
        /// ten parts.
        /// </summary>
        private void FillSpec09(TextBox tb)
        {
            var Value11 = GetValue(CharN(11));
            var Value12 = GetValue(CharN(12));
            var Value13 = GetValue(CharN(13));
            var Value14 = GetValue(CharN(14));
            var Value15 = GetValue(CharN(15));
            var Value16 = GetValue(CharN(16));
            var Value17 = GetValue(CharN(17));
            var Value18 = GetValue(CharN(18));
            var Value19 = GetValue(CharN(19));
            var Value20 = GetValue(CharN(20));
            tb.Text = Value11.ToString() + Value12.ToString() + Value13.ToString() + Value14.ToString() + Value15.ToString() + Value16.ToString() + Value17.ToString() + Value18.ToString() + Value19.ToString() + Value20.ToString();
        }

        /// <summary>
        /// Joins positions 290, 21 and 22 in that order, so the part from position 290 comes first
        /// in the text.
        /// </summary>
        private void FillSpec10(TextBox tb)
        {
            var Value290 = GetValue(CharN(290));
            var Value21 = GetValue(CharN(21));
            var Value22 = GetValue(CharN(22));
            tb.Text = Value290.ToString() + Value21.ToString() + Value22.ToString();
        }

        /// <summary>
        /// Two-bit number from 0 to 3 from bits 0 and 1 of position 23; bit 1 has weight 2.
        /// </summary>
        private void FillSpec11(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(23)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(23)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        private void FillSpec14(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(24)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(24)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Three-bit number from 0 to 7 from bits 0 to 2 of position 25. For example, bits 1, 1, 0
        /// give 3.
        /// </summary>
        private void FillSpec16(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(25)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(25)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(25)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        private void FillSpec17(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(26)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(26)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// CharN(26)[3] is the low bit and CharN(238)[1] the high bit, so the result runs from 0 to
        /// 3.
        /// </summary>
        private void FillSpec19(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(26)[3] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(238)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// CharN(27)[2] is the low bit and CharN(231)[1] the high bit, giving 0 to 3.
        /// </summary>
        private void FillSpec22(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(27)[2] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(231)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Reads position 29 as the tens digit and position 28 as the units, then subtracts 1
        /// before showing the result.
        /// </summary>
        private void FillSpec24(TextBox tb)
        {
            // For example, 1 and 5 give 10 + 5 - 1 = 14. If both read 0 the box shows -1.
            int Число = GetValue(CharN(29)) * 10 + GetValue(CharN(28)) - 1;
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Same formula with position 31 as tens and position 30 as units, minus 1.
        /// </summary>
        private void FillSpec25(TextBox tb)
        {
            int Число = GetValue(CharN(31)) * 10 + GetValue(CharN(30)) - 1;
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Two-bit number from 0 to 3 from bits 2 and 3 of position 35.
        /// </summary>
        private void FillSpec37(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(35)[2] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(35)[3] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        private void FillSpec38(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(36)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(36)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Low bit from CharN(37)[0], high bit from CharN(73)[2]; the two bits come from positions
        /// 36 apart.
        /// </summary>
        private void FillSpec39(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(37)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(73)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Bits 1 and 2 of position 37 form a number from 0 to 3; bit 0 of the same position
        /// belongs to FillSpec39.
        /// </summary>
        private void FillSpec40(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(37)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(37)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Joins positions 39 and 40 as text, like FillSpec03.
        /// </summary>
        private void FillSpec46(TextBox tb)
        {
            var Value39 = GetValue(CharN(39));
            var Value40 = GetValue(CharN(40));
            tb.Text = Value39.ToString() + Value40.ToString();
        }

        private void FillSpec47(TextBox tb)
        {
            var Value41 = GetValue(CharN(41));
            var Value42 = GetValue(CharN(42));
            tb.Text = Value41.ToString() + Value42.ToString();
        }

        /// <summary>
        /// Joins positions 43 to 48 in ascending order as six text parts.
        /// </summary>
        private void FillSpec48(TextBox tb)
        {
            var Value43 = GetValue(CharN(43));
            var Value44 = GetValue(CharN(44));
            var Value45 = GetValue(CharN(45));
            var Value46 = GetValue(CharN(46));
            var Value47 = GetValue(CharN(47));
            var Value48 = GetValue(CharN(48));
            tb.Text = Value43.ToString() + Value44.ToString() + Value45.ToString() + Value46.ToString() + Value47.ToString() + Value48.ToString();
        }

        /// <summary>
        /// Three-bit number from 0 to 7 from bits 0 to 2 of position 50.
        /// </summary>
        private void FillSpec49(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(50)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(50)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(50)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Two-bit number from 0 to 3 from bits 0 and 1 of position 51; bits 2 and 3 are flag
        /// boxes.
        /// </summary>
        private void FillSpec50(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(51)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(51)[1] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        private void FillSpec51(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(53)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(53)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(53)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Decodes bits 0 and 1 of position 54 in two passes: first as a binary number, then
        /// through a pattern table that overwrites it.
        /// </summary>
        private void FillSpec53(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(54)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(54)[1] * (int)Math.Pow(2, Степень);
            // This first value is what stays on screen when the table below has no match.
            tb.Text = Число.ToString();
            // The pattern is built high bit first. "11" shows 2 instead of the binary 3, and "10"
            // has no case, so the binary 2 stays. Both therefore display 2.
            string Value = CharN(54)[1].ToString() + CharN(54)[0].ToString();
            switch (Value)
            {
                case "00":
                    tb.Text = "0";
                    break;
                case "01":
                    tb.Text = "1";
                    break;
                case "11":
                    tb.Text = "2";
                    break;
            }
        }
        
        /// <summary>
        /// Three-bit number from 0 to 7 from bits 0 to 2 of position 55; bit 3 is textBox56.
        /// </summary>
        private void FillSpec55(TextBox tb)
        {
            int Число = 0, Степень = 0;
            Число += CharN(55)[0] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(55)[1] * (int)Math.Pow(2, Степень);
            Степень++;
            Число += CharN(55)[2] * (int)Math.Pow(2, Степень);
            tb.Text = Число.ToString();
        }

        /// <summary>
        /// Same table as FillSpec53 for bits 0 and 1 of position 56, but without the first binary
        /// pass.
        /// </summary>
        private void FillSpec57(TextBox tb)
        {
            // With bit 1 = 1 and bit 0 = 0 the pattern is "10". No case matches, so the box keeps
            // its previous text.
            string Value = CharN(56)[1].ToString() + CharN(56)[0].ToString();
            switch (Value)
            {
                case "00":
                    tb.Text = "0";
                    break;
                case "01":
                    tb.Text = "1";
                    break;
                case "11":
                    tb.Text = "2";
                    break;
            }
        }

    }
}
