using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Scale_Expert.Forms
{
    public partial class frmSpecs : Form
    {
#region special functions
        private void FillSpec59(TextBox tb)
        {
            // Bit 3 of field 215 is the first character. "10" has no case and leaves tb.Text
            // unchanged.
            switch (CharN(215)[3].ToString() + CharN(60)[0].ToString()) {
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

        // set 3Bits [4,2,0] to decimal 
        private void FillSpec60(TextBox tb)
        {
            // The string reads as a binary number with the field 83 bit as the most significant.
            // Values 0..5 map to themselves, and 6 and 7 fall to "0".
            switch (CharN(83)[2].ToString() +CharN(60)[3].ToString() + CharN(60)[1].ToString()) {
                case "000":
                    tb.Text = "0";
                    break;

                case "001":
                    tb.Text = "1";
                    break;

                case "010":
                    tb.Text = "2";
                    break;

                case "011":
                    tb.Text = "3";
                    break;

                case "100":
                    tb.Text = "4";
                    break;

                case "101":
                    tb.Text = "5";
                    break;
                default:
                    tb.Text = "0";
                    break;
            }
        }
        // set 4Bits [2,4,6,7] to decimal
        private void FillSpec60v2(TextBox tb)
        {
            // Bit 3 of field 215 heads the string. With it set, only "1001" is mapped and gives 6;
            // every other pattern with it set shows "0".
            switch (CharN(215)[3].ToString() + CharN(83)[2].ToString() + CharN(60)[3].ToString() + CharN(60)[1].ToString()) {
                case "0000":
                    tb.Text = "0";
                    break;
                case "0001":
                    tb.Text = "1";
                    break;
                case "0010":
                    tb.Text = "2";
                    break;
                case "0011":
                    tb.Text = "3";
                    break;
                case "0100":
                    tb.Text = "4";
                    break;
                case "0101":
                    tb.Text = "5";
                    break;
                case "1001":
                    tb.Text = "6";
                    break;
                default:
                    tb.Text = "0";
                    break;
            }
        }
        // set 2Bits to decimal
        private void FillSpec64(TextBox tb)
        {
            // The first term is the low bit and the second weighs 2, so the result is 0..3. The
            // two bits come from different bytes.
            tb.Text = (CharN(62)[1] + CharN(292)[2] * 2).ToString();
        }
        // set 2Bits to decimal
        private void FillSpec72(TextBox tb)
        {
            // Field 372 supplies the weight-2 bit here as well as in FillSpec73 and FillSpec161.
            tb.Text = (CharN(64)[1] + CharN(372)[1] * 2).ToString();
        }
        // set 2Bits to decimal
        private void FillSpec73(TextBox tb)
        {
            tb.Text = (CharN(64)[2] + CharN(372)[2] * 2).ToString();
        }
        // set 2Bits [0, 1] to decimal
        private void FillSpec83(TextBox tb)
        {
            tb.Text = (CharN(67)[0] + CharN(67)[1] * 2).ToString();
        }
        // set 8Bits [0 .. 7] to decimal
        private void FillSpec86(TextBox tb)
        {
            // Field 68 is the lower nibble and field 69 the upper nibble of byte 40, so here the
            // upper nibble is the high digit, as in the other 16-weighted fields.
            // A byte of 0x2A gives 2*16 + 10 = 42, and the range is 0..255.
            tb.Text = (GetValue(CharN(69)) * 16 + GetValue(CharN(68))).ToString();
        }
        // set bits 1,3,5 to decimal
        private void FillSpec87(TextBox tb)
        {
            // Each step sets one more bit, so the value is the number of set bits. Mixed patterns
            // such as "010" have no case and leave tb.Text as it was.
            switch (CharN(358)[2].ToString() + CharN(285)[1].ToString() + CharN(70)[0].ToString()) {
                case "000":
                    tb.Text = "0";
                    break;

                case "001":
                    tb.Text = "1";
                    break;

                case "011":
                    tb.Text = "2";
                    break;

                case "111":
                    tb.Text = "3";
                    break;
            }
        }
        // set 2Bits [4,5] to decimal
        private void FillSpec91(TextBox tb)
        {
            tb.Text = (CharN(71)[0] + CharN(71)[1] * 2).ToString();
        }
        // set 2Bits [6,7] to decimal
        private void FillSpec92(TextBox tb)
        {
            tb.Text = (CharN(71)[2] + CharN(71)[3] * 2).ToString();
        }
        // set 4Bits [4 .. 7] to decimal
        private void FillSpec92v2(TextBox tb)
        {
            // The bits are listed from 3 down to 0, so the string is the nibble written in binary.
            // Nibble values 6..13 show the nibble minus 6, so "1010" (10) gives 4. Any other value
            // shows "0".
            switch (CharN(328)[3].ToString() + CharN(328)[2].ToString() + CharN(328)[1].ToString() + CharN(328)[0].ToString()) {
                case "0110":
                    tb.Text = "0";
                    break;

                case "0111":
                    tb.Text = "1";
                    break;

                case "1000":
                    tb.Text = "2";
                    break;

                case "1001":
                    tb.Text = "3";
                    break;

                case "1010":
                    tb.Text = "4";
                    break;

                case "1011":
                    tb.Text = "5";
                    break;

                case "1100":
                    tb.Text = "6";
                    break;

                case "1101":
                    tb.Text = "7";
                    break;
                default:
                    tb.Text = "0";
                    break;
            }
        }
        // set bits [0, 1, 2] to decimal
        private void FillSpec93(TextBox tb)
        {
            // Three bits from two fields are weighted 1, 2 and 4, giving 0..7.
            tb.Text = (CharN(72)[0] + CharN(98)[0] * 2 + CharN(98)[2] * 4).ToString();
        }
        // set bits [0, 1, 2] to decimal
        private void FillSpec102(TextBox tb)
        {
            tb.Text = (CharN(75)[0] + CharN(134)[0] * 2 + CharN(134)[1] * 4).ToString();
        }
        // set 2Bits [2,3] to decimal
        private void FillSpec104(TextBox tb)
        {
            tb.Text = (CharN(75)[2] + CharN(75)[3] * 2).ToString();
        }
        // set 2Bits [2,3] to decimal
        private void FillSpec111(TextBox tb)
        {
            tb.Text = (CharN(77)[2] + CharN(77)[3] * 2).ToString();
        }
        //fill 8Bits to master display
        private void FillSpec112(TextBox tb)
        {
            // Each nibble is appended as its own decimal number, not as a hex digit, so a nibble
            // above 9 adds two characters: 1 and 12 give "112". Field 78, the lower nibble of byte
            // 45, leads the string.
            tb.Text = GetValue(CharN(78)).ToString() + GetValue(CharN(79)).ToString();
        }
        // set bits 2, 4, 5 to decimal
        private void FillSpec113(TextBox tb)
        {
            // "011", "100" and "111" have no case and leave tb.Text as it was.
            switch (CharN(84)[1].ToString() + CharN(80)[1].ToString() + CharN(80)[0].ToString()) {
                case "000":
                    tb.Text = "0";
                    break;

                case "001":
                    tb.Text = "1";
                    break;

                case "010":
                    tb.Text = "2";
                    break;

                case "101":
                    tb.Text = "3";
                    break;

                case "110":
                    tb.Text = "4";
                    break;
            }
        }
        //fill 3Bits to stable band display
        private void FillSpec114(TextBox tb)
        {
            // "100" is skipped, so "101".."111" map to 4..6. "100" leaves tb.Text unchanged.
            switch (CharN(84)[0].ToString() + CharN(80)[3].ToString() + CharN(80)[2].ToString()) {
                case "000":
                    tb.Text = "0";
                    break;

                case "001":
                    tb.Text = "1";
                    break;

                case "010":
                    tb.Text = "2";
                    break;

                case "011":
                    tb.Text = "3";
                    break;

                case "101":
                    tb.Text = "4";
                    break;

                case "110":
                    tb.Text = "5";
                    break;

                case "111":
                    tb.Text = "6";
                    break;
            }
        }
        //fill 2Bits to Bockstart_Type
        private void FillSpec119(TextBox tb)
        {
            tb.Text = (CharN(82)[0] + CharN(82)[1] * 2).ToString();
        }
        //fill 2Bits to Target source
        private void FillSpec126(TextBox tb)
        {
            tb.Text = (CharN(85)[3] + CharN(91)[1] * 2).ToString();
        }
        // set two char [4,5] to decimal
        private void FillSpec128(TextBox tb)
        {
            // Fields 57 and 58 sit in different bytes, the upper nibble of byte 34 and the lower
            // nibble of byte 35. The two digits are concatenated, so 3 and 12 give "312".
            tb.Text = GetValue(CharN(57)).ToString() + GetValue(CharN(58)).ToString();
        }
        //fill 2Bits to Preset Type
        private void FillSpec129(TextBox tb)
        {
            tb.Text = (CharN(59)[0] + CharN(59)[1] * 2).ToString();
        }
        // set 8Bits[0..7] to decimal
        private void FillSpec135(TextBox tb)
        {
            // Fields 97 and 96 are the upper and lower nibble of byte 54, so this is that byte's
            // plain value, 0..255.
            tb.Text = (GetValue(CharN(97)) * 16 + GetValue(CharN(96))).ToString();
        }
        //fill 2Bits to Fine Zero Range
        private void FillSpec137(TextBox tb)
        {
            tb.Text = (CharN(86)[2] + CharN(362)[0] * 2).ToString();
        }
        //fill 2Bits to Filmwork Policy
        private void FillSpec161(TextBox tb)
        {
            tb.Text = (CharN(95)[3] + CharN(372)[0] * 2).ToString();
        }
        // set 2Bits[1..2] to decimal
        private void FillSpec189(TextBox tb)
        {
            tb.Text = (CharN(205)[1] + CharN(205)[2] * 2).ToString();
        }
        //fill 3Bits to Memory Mode
        private void FillSpec192(TextBox tb)
        {
            // Bits 1..3 of field 206 are weighted 1, 2 and 4, and bit 0 is not part of this value.
            tb.Text = (CharN(206)[1] + CharN(206)[2] * 2 + CharN(206)[3] * 4).ToString();
        }
        // set 8Bits[0..7] to decimal
        private void FillSpec193(TextBox tb)
        {
            // Fields 209 and 208 are the upper and lower nibble of byte 110, giving its plain
            // value, 0..255.
            tb.Text = (GetValue(CharN(209)) * 16 + GetValue(CharN(208))).ToString();
        }
        // set 3 chars to decimal
        private void FillSpec194(TextBox tb)
        {
            // The higher field number comes first, so field 212 is the leading digit.
            tb.Text = GetValue(CharN(212)).ToString() + GetValue(CharN(211)).ToString() + GetValue(CharN(210)).ToString();
        }
        //fill 2Bits to Limit Mode
        private void FillSpec197(TextBox tb)
        {
            tb.Text = (CharN(213)[0] + CharN(213)[1] * 2).ToString();
        }
        //fill 2Bits to Prewarning Function
        private void FillSpec199(TextBox tb)
        {
            tb.Text = (CharN(213)[3] + CharN(229)[0] * 2).ToString();
        }
        //fill 2Bits to Zero monitoring
        private void FillSpec203(TextBox tb)
        {
            tb.Text = (CharN(214)[3] + CharN(239)[3] * 2).ToString();
        }
        //fill 2Bits to Gross / Net
        private void FillSpec208(TextBox tb)
        {
            tb.Text = (CharN(52)[2] + CharN(241)[0] * 2).ToString();
        }
        // set 2 chars to decimal
        private void FillSpec212(TextBox tb)
        {
            tb.Text = GetValue(CharN(223)).ToString() + GetValue(CharN(222)).ToString();
        }
        // 2Bits [0, 1] to decimal
        private void FillSpec214(TextBox tb)
        {
            tb.Text = (CharN(238)[0] + CharN(353)[0] * 2).ToString();
        }
        // 2Bits [0, 1] to decimal
        private void FillSpec215(TextBox tb)
        {
            tb.Text = (CharN(220)[3] + CharN(371)[2] * 2).ToString();
        }
        // set char to decimal
        private void FillSpec217(TextBox tb)
        {
            tb.Text = GetValue(CharN(226)).ToString();
        }
        //fill 2Bits to Total Cut-Off
        private void FillSpec219(TextBox tb)
        {
            tb.Text = (CharN(72)[1] + CharN(90)[3] * 2).ToString();
        }
        //fill 2Bits to ANIMAL Weighing
        private void FillSpec234(TextBox tb)
        {
            // "10" has no case and leaves tb.Text unchanged.
            switch (CharN(366)[2].ToString() + CharN(61)[2].ToString()) {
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
        // 2Bits [0, 1] to decimal
        private void FillSpec238(TextBox tb)
        {
            // The weights run opposite to the neighbouring fields: bit 1 counts 1 and bit 0 counts
            // 2.
            tb.Text = (CharN(263)[1] + CharN(263)[0] * 2).ToString();
        }
        //fill 2Bits to WU-Sample quantity
        private void FillSpec247(TextBox tb)
        {
            tb.Text = (CharN(235)[0] + CharN(235)[1] * 2).ToString();
        }
        //fill 2Bits to WU-Sample Average Mode
        private void FillSpec248(TextBox tb)
        {
            tb.Text = (CharN(235)[2] + CharN(235)[3] * 2).ToString();
        }
        //fill 2Bits to Select met ref fact
        private void FillSpec249(TextBox tb)
        {
            tb.Text = (CharN(236)[0] + CharN(236)[1] * 2).ToString();
        }
        //fill 2Bits to px-sample Limit type
        private void FillSpec252(TextBox tb)
        {
            tb.Text = (CharN(237)[0] + CharN(237)[1] * 2).ToString();
        }
        //fill 3Bits to px-sample ProtocolPrint
        private void FillSpec253(TextBox tb)
        {
            // Each of the three bits comes from a different field, weighted 1, 2 and 4, so the
            // result is 0..7.
            tb.Text = (CharN(236)[3] + CharN(238)[2] * 2 + CharN(200)[0] * 4).ToString();
        }
        //fill 2Bits to RefPoint Quantity
        private void FillSpec260(TextBox tb)
        {
            tb.Text = (CharN(274)[1] + CharN(276)[1] * 2).ToString();
        }
        //fill 2Bits to RefPoint Averaging
        private void FillSpec266(TextBox tb)
        {
            tb.Text = (CharN(240)[2] + CharN(240)[3] * 2).ToString();
        }
        //fill 3Bits to Printout
        private void FillSpec269(TextBox tb)
        {
            tb.Text = (CharN(242)[0] + CharN(242)[1] * 2 + CharN(242)[2] * 4).ToString();
        }
        //fill 2Bits to Limit Type
        private void FillSpec270(TextBox tb)
        {
            tb.Text = (CharN(243)[0] + CharN(243)[1] * 2).ToString();
        }
        //fill 3Bits to Harm Control Param
        private void FillSpec277(TextBox tb)
        {
            tb.Text = (CharN(245)[0] + CharN(245)[1] * 2 + CharN(245)[2] * 4).ToString();
        }
        //fill 4Bits to Print Tollerance
        private void FillSpec278(TextBox tb)
        {
            // Only six patterns are mapped. "1100" (bit 3 of fields 357 and 245 set) gives 5, and
            // any unlisted pattern leaves tb.Text unchanged.
            switch (CharN(357)[3].ToString() + CharN(245)[3].ToString() + CharN(244)[3].ToString() + CharN(244)[2].ToString()) {
                case "0000":
                    tb.Text = "0";
                    break;

                case "0100":
                    tb.Text = "1";
                    break;

                case "0101":
                    tb.Text = "2";
                    break;

                case "0110":
                    tb.Text = "3";
                    break;

                case "0111":
                    tb.Text = "4";
                    break;

                case "1100":
                    tb.Text = "5";
                    break;
            }
        }
        //fill 2Bits to Harm-station number
        private void FillSpec281(TextBox tb)
        {
            tb.Text = (CharN(248)[2] + CharN(351)[0] * 2).ToString();
        }
        //fill 2Bits to Harm Printout
        private void FillSpec290(TextBox tb)
        {
            // Bit 2 heads the string. "10" (bit 2 set, bit 0 clear) is unmapped and leaves tb.Text
            // unchanged.
            switch (CharN(251)[2].ToString() + CharN(251)[0].ToString()) {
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
        //fill 2Bits to ScaleBarcodeIn
        private void FillSpec293(TextBox tb)
        {
            tb.Text = (CharN(254)[0] + CharN(254)[1] * 2).ToString();
        }
        // 2Bits [2,3] to decimal
        private void FillSpec299(TextBox tb)
        {
            // Bit 1 heads the string, so "10" means bit 1 set and bit 3 clear. "01" is unmapped
            // and leaves tb.Text unchanged.
            switch (CharN(125)[1].ToString() + CharN(125)[3].ToString()) {
                case "00":
                    tb.Text = "0";
                    break;

                case "10":
                    tb.Text = "1";
                    break;

                case "11":
                    tb.Text = "2";
                    break;
            }
        }
        // 2Bits [2,3] to decimal
        private void FillSpec299v2(TextBox tb)
        {
            switch (CharN(125)[1].ToString() + CharN(125)[3].ToString()) {
                case "00":
                    tb.Text = "0";
                    break;

                case "10":
                    tb.Text = "1";
                    break;

                case "11":
                    tb.Text = "2";
                    break;
            }
        }
        // 3Bits [2,6,7] to decimal
        private void FillSpec299v3(TextBox tb)
        {
            // Bit 3 of field 133 heads the string. "001", "100" and "101" leave tb.Text unchanged.
            switch (CharN(133)[3].ToString() + CharN(125)[1].ToString() + CharN(125)[3].ToString()) {
                case "000":
                    tb.Text = "0";
                    break;

                case "010":
                    tb.Text = "1";
                    break;

                case "011":
                    tb.Text = "2";
                    break;

                case "110":
                    tb.Text = "3";
                    break;

                case "111":
                    tb.Text = "4";
                    break;
            }
        }
        // set 2 chars to decimal
        private void FillSpec302(TextBox tb)
        {
            // Fields 257 and 256 form byte 134 with the upper nibble as the high digit, 0..255.
            tb.Text = (GetValue(CharN(257)) * 16 + GetValue(CharN(256))).ToString();
        }
        // set 2 chars to decimal
        private void FillSpec304(TextBox tb)
        {
            // Fields 259 and 258 form byte 135, 0..255.
            tb.Text = (GetValue(CharN(259)) * 16 + GetValue(CharN(258))).ToString();
        }
        //fill 2Bits to Simulation
        private void FillSpec310(TextBox tb)
        {
            tb.Text = (CharN(255)[0] + CharN(255)[1] * 2).ToString();
        }
        //fill 2Bits to AIR-Comp Timings
        private void FillSpec311(TextBox tb)
        {
            tb.Text = (CharN(83)[3] + CharN(346)[0] * 2).ToString();
        }
        //fill 2Bits to Integ Limit Type
        private void FillSpec313(TextBox tb)
        {
            tb.Text = (CharN(291)[3] + CharN(300)[1] * 2).ToString();
        }
        //fill 2Bits to Dosage Mode
        private void FillSpec314(TextBox tb)
        {
            tb.Text = (CharN(291)[0] + CharN(291)[1] * 2).ToString();
        }
        // set 4 chars to decimal
        private void FillSpec318(TextBox tb)
        {
            // The digits run from field 296 down to field 293.
            tb.Text = GetValue(CharN(296)).ToString() + GetValue(CharN(295)).ToString() + GetValue(CharN(294)).ToString() + GetValue(CharN(293)).ToString();
        }
        //fill 3Bits to Harmonization Control param
        private void FillSpec321(TextBox tb)
        {
            tb.Text = (CharN(319)[0] + CharN(297)[3] * 2 + CharN(352)[1] * 4).ToString();
        }
        //fill 2Bits to Restore Filmw Policy
        private void FillSpec323(TextBox tb)
        {
            tb.Text = (CharN(298)[0] + CharN(361)[3] * 2).ToString();
        }
        // set 2 chars to decimal
        private void FillSpec333(TextBox tb)
        {
            tb.Text = GetValue(CharN(305)).ToString() + GetValue(CharN(304)).ToString();
        }
        // set 2 chars to decimal
        private void FillSpec334(TextBox tb)
        {
            tb.Text = GetValue(CharN(307)).ToString() + GetValue(CharN(306)).ToString();
        }
        // set char to decimal
        private void FillSpec337(TextBox tb)
        {
            tb.Text = GetValue(CharN(302)).ToString();
        }
        // set 2 chars to decimal
        private void FillSpec339(TextBox tb)
        {
            tb.Text = GetValue(CharN(309)).ToString() + GetValue(CharN(308)).ToString();
        }
        //fill 2Bits to BatchProgSource
        private void FillSpec346(TextBox tb)
        {
            tb.Text = (CharN(285)[0] + CharN(284)[3] * 2).ToString();
        }
        //fill 3Bits to PFersfunction
        private void FillSpec364(TextBox tb)
        {
            tb.Text = (CharN(335)[1] + CharN(335)[2] * 2 + CharN(335)[3] * 4).ToString();
        }
        // set 8Bits[0..7] to decimal
        private void FillSpec365(TextBox tb)
        {
            // Fields 339 and 338 form byte 175, 0..255.
            tb.Text = (GetValue(CharN(339)) * 16 + GetValue(CharN(338))).ToString();
        }
        //fill 2Bits to In-motion method
        private void FillSpec367(TextBox tb)
        {
            tb.Text = (CharN(346)[1] + CharN(325)[3] * 2).ToString();
        }
        // set 5 chars to decimal
        private void FillSpec371(TextBox tb)
        {
            // The field numbers run upward here, with field 341 as the leading digit.
            tb.Text = GetValue(CharN(341)).ToString() + GetValue(CharN(342)).ToString() + GetValue(CharN(343)).ToString() + GetValue(CharN(344)).ToString() + GetValue(CharN(345)).ToString();
        }
        // set 4 chars to decimal
        private void FillSpec374(TextBox tb)
        {
            // Two nibble pairs from separate bytes: 315/314 lead, then 327/326.
            tb.Text = GetValue(CharN(315)).ToString() + GetValue(CharN(314)).ToString() + GetValue(CharN(327)).ToString() + GetValue(CharN(326)).ToString();
        }
        // set 4 chars to decimal
        private void FillSpec378(TextBox tb)
        {
            // Pairs 331/330 lead, then 333/332.
            tb.Text = GetValue(CharN(331)).ToString() + GetValue(CharN(330)).ToString() + GetValue(CharN(333)).ToString() + GetValue(CharN(332)).ToString();
        }
        //fill 2Bits to BackWeighing  Mode
        private void FillSpec382(TextBox tb)
        {
            tb.Text = (CharN(349)[2] + CharN(349)[3] * 2).ToString();
        }
        //fill 2Bits to BackWeighing Reset -All
        private void FillSpec388(TextBox tb)
        {
            tb.Text = (CharN(350)[2] + CharN(350)[3] * 2).ToString();
        }
        //fill 2Bits to AlarmStability
        private void FillSpec394(TextBox tb)
        {
            tb.Text = (CharN(352)[3] + CharN(358)[3] * 2).ToString();
        }
        //fill 2Bits to Weighing Mode
        private void FillSpec403(TextBox tb)
        {
            tb.Text = (CharN(359)[1] + CharN(363)[0] * 2).ToString();
        }
        // set char to decimal
        private void FillSpec404(TextBox tb)
        {
            tb.Text = GetValue(CharN(354)).ToString();
        }
        //fill 2Bits to Weighing Controller Control
        private void FillSpec407(TextBox tb)
        {
            // Bit 3 heads the string. With bit 3 set, bit 1 must also be set to give 2, and "10"
            // leaves tb.Text unchanged.
            switch (CharN(360)[3].ToString() + CharN(360)[1].ToString()) {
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
        // set 8Bits[0..7] to decimal
        private void FillSpec414(TextBox tb)
        {
            // Fields 365 and 364 form byte 188, 0..255.
            tb.Text = (GetValue(CharN(365)) * 16 + GetValue(CharN(364))).ToString();
        }
        //fill 2Bits to Simultaneity Monitoring
        private void FillSpec415(TextBox tb)
        {
            tb.Text = (CharN(329)[0] + CharN(329)[1] * 2).ToString();
        }
        //fill 3Bits to Filter Average Mode
        private void FillSpec422(TextBox tb)
        {
            tb.Text = (CharN(368)[0] + CharN(368)[1] * 2 + CharN(368)[2] * 4).ToString();
        }
        //fill 2Bits to FilterInstru App
        private void FillSpec424(TextBox tb)
        {
            tb.Text = (CharN(368)[3] + CharN(369)[0] * 2).ToString();
        }
        //fill 2Bits to Time Control Status
        private void FillSpec429(TextBox tb)
        {
            tb.Text = (CharN(370)[2] + CharN(370)[3] * 2).ToString();
        }
        //fill 2Bits to Logbook Trnsmitting
        private void FillSpec430(TextBox tb)
        {
            tb.Text = (CharN(371)[0] + CharN(371)[1] * 2).ToString();
        }
        //fill 2Bits to ThermPrinter Out source
        private void FillSpec436(TextBox tb)
        {
            // Bit 0 is the first character here, so "10" means bit 0 set and bit 1 clear.
            switch (CharN(375)[0].ToString() + CharN(375)[1].ToString()) {
                case "00":
                    tb.Text = "0";
                    break;

                case "10":
                    tb.Text = "1";
                    break;

                case "11":
                    tb.Text = "2";
                    break;
            }
        }
#endregion

        #region block local handling
        /// <summary>
        /// Maps a field number to one nibble of SpecData: byte 6 + N/2, with the lower nibble for
        /// even N and the upper nibble for odd N. Element 0 is the lowest bit of that nibble. For
        /// example, N=68 reads bits 0..3 of byte 40 and N=69 reads bits 4..7 of the same byte.
        /// </summary>
        private int[] CharN(int N)
        {
            // e.g. N=57: DEC: 6+ 57/2 in upper nibble
            // e.g. N=58: DEC: 6+ 58/2 in lower nibble
            int[] retVal = new int[4];
            // If the computed byte lies past the end of SpecData, all four bits come back as 0.
            // Every field then shows 0, or a row of 0 digits, and the read does not throw.
            if (6 + N / 2 > SpecData.Length -1)
                { return retVal;}
            // Numbering starts at byte 6, so N=0 and N=1 share byte 6.
            byte B = SpecData[6 + N / 2];

            // fill 1.Nibble (4Bits) list
            for (int i = 0; i < 4; i++)
            {
                // Odd N adds 4 to read bits 4..7. Since i runs 0..3, bitNumber stays within 0..7
                // of the byte.
                retVal[i] = GetBit(B, i+((N)%2>0?4:0));
            }
            return retVal;
        }
        private int GetBit(byte b, int bitNumber)
        {
            // Returns 1 or 0 so that callers can weight bits with plain integer multiplication.
            if ((b & (1 << bitNumber)) != 0)
                return 1;
            return 0;
        }
        private int GetValue(int[] CharN)
        {
            // The weights 1, 2, 4 and 8 give 0..15. {1,0,1,1} gives 1 + 4 + 8 = 13.
            return CharN[0] + CharN[1] * 2 + CharN[2] * 4 + CharN[3] * 8;
        }
        #endregion
    }
}
