/*
 * Turns the numbers typed into the specification form's text boxes into bits and half-byte values
 * of the spec, with one SaveSpec method per field. Each method clears the box's error mark, then
 * parses and range-checks the text. It then writes through ChangeSpecBit (position, bit index,
 * flag) or ChangeCharN (position, value); SaveSpec60 and SaveSpec60v2 also read the current bits
 * back through CharN. Any exception inside a try block, whether from parsing, the range check or
 * the writes, marks the box with the error text, and the shared FormatErrors flag lets only the
 * first failing box take focus while it stays true. Several methods write different bits of one
 * position (26, 37, 60, 64, 71, 75, 80, 83, 84, 215, 372), and SaveSpec59 and SaveSpec60v2 both
 * write bit 3 of position 215, so whichever runs later decides that bit.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Scale_Expert.Forms
{
    public partial class frmSpecs : Form
    {
        #region =========================Invoke methods=============================        

        /// <summary>
        /// Rejects only negative numbers; any value that fits in a long passes. The three half-byte
        /// values come from GetHalfBytes on the raw text, not on the parsed number, and the last
        /// element goes to position 290 while the first goes to position 22.
        /// </summary>
        void SaveSpec10(TextBox tb)
        {
            try
            {
                // Clearing the mark first means a box corrected after an earlier failure loses its
                // old error, while a new failure below sets it again.
                errorProvider.SetError(tb, "" );
                // Convert.ToInt64 throws on empty text, letters or a number beyond the long range,
                // and the explicit throw adds negatives; every one of these ends in the catch
                // block.
                if (Convert.ToInt64(tb.Text) < 0) { throw new Exception(); }

                var hb = GetHalfBytes(tb.Text, 3);
                ChangeCharN(290, hb[2]);
                ChangeCharN(21, hb[1]);
                ChangeCharN(22, hb[0]);
            }
            catch 
            {
                // Any exception lands here, whether from parsing, the range check, GetHalfBytes or
                // a ChangeCharN call; this block does not undo writes already made before the
                // failure.
                errorProvider.SetError(tb, "Ошибка формата" );
                // Focus moves only while FormatErrors is still false, so when several boxes fail
                // in one pass the first of them keeps the cursor.
                if (FormatErrors == false ) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Stores 0..2 as a two-bit binary number in bits 0 and 1 of position 23; the value 3,
        /// which two bits could hold, is rejected by the check.
        /// </summary>
        void SaveSpec11(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                // A BitArray built from one int holds its 32 bits with Get(0) as the least
                // significant, so for 2 bit 0 receives false and bit 1 receives true.
                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(23, 0, nr.Get(0));
                ChangeSpecBit(23, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same two-bit encoding as SaveSpec11, here at position 24, but all four values 0..3 are
        /// accepted.
        /// </summary>
        void SaveSpec14(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "" );
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(24, 0, nr.Get(0));
                ChangeSpecBit(24, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Three bits of position 25 hold 0..4 in binary; for 4 only bit 2 is set, and 5..7 are
        /// rejected even though three bits could hold them.
        /// </summary>
        void SaveSpec16(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "" );
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 4) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(25, 0, nr.Get(0));
                ChangeSpecBit(25, 1, nr.Get(1));
                ChangeSpecBit(25, 2, nr.Get(2));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 0 and 1 of position 26; bit 3 of that position is
        /// written by SaveSpec19.
        /// </summary>
        void SaveSpec17(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(26, 0, nr.Get(0));
                ChangeSpecBit(26, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// The two binary bits of 0..2 go to different positions: the low bit to position 26 bit 3
        /// and the high bit to position 238 bit 1. For 1 only the first is set, for 2 only the
        /// second.
        /// </summary>
        void SaveSpec19(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "" );
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(26, 3, nr.Get(0));
                ChangeSpecBit(238, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb,"Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Like SaveSpec19, with the low bit at position 27 bit 2 and the high bit at position 231
        /// bit 1.
        /// </summary>
        void SaveSpec22(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb,"" );
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(27, 2, nr.Get(0));
                ChangeSpecBit(231, 1, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// The entered 0..23 is stored one higher, as 1..24, because the incremented number's text
        /// is what reaches GetHalfBytes; entering 23 hands it the text 24.
        /// </summary>
        void SaveSpec24(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "" );
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 23) { throw new Exception(); }

                byte[] hb;
                // The prefix increment changes Val before ToString runs, and the text passed on is
                // the formatted number, so leading spaces or a plus sign that the parse accepts
                // never reach GetHalfBytes.
                hb = GetHalfBytes((++Val).ToString(), 2);
                // Element 1 goes to the higher position 29 and element 0 to 28, the reverse of the
                // position order used in SaveSpec46 and SaveSpec112.
                ChangeCharN(29, hb[1]);
                ChangeCharN(28, hb[0]);
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same shift by one as SaveSpec24, with element 1 written to position 31 and element 0 to
        /// position 30.
        /// </summary>
        void SaveSpec25(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb,"" );
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 23) { throw new Exception(); }

                byte[] hb;
                hb = GetHalfBytes((++Val).ToString(), 2);
                ChangeCharN(31, hb[1]);
                ChangeCharN(30, hb[0]);
            }
            catch
            {
                errorProvider.SetError(tb,"Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 2 and 3 of position 35, with bit 2 as the low bit, so
        /// 2 sets only bit 3.
        /// </summary>
        void SaveSpec37(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb,"" );
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(35, 2, nr.Get(0));
                ChangeSpecBit(35, 3, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 0 and 1 of position 36.
        /// </summary>
        void SaveSpec38(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(36, 0, nr.Get(0));
                ChangeSpecBit(36, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Low bit of 0..2 to position 37 bit 0, high bit to position 73 bit 2; bits 1 and 2 of
        /// position 37 are written by SaveSpec40.
        /// </summary>
        void SaveSpec39(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(37, 0, nr.Get(0));
                ChangeSpecBit(73, 2, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 1 and 2 of position 37, next to the bit SaveSpec39
        /// writes; 3 sets both.
        /// </summary>
        void SaveSpec40(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(37, 1, nr.Get(0));
                ChangeSpecBit(37, 2, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// The range 0..32 is checked on the parsed number, but the two half-byte values come from
        /// the raw text, with element 1 written to position 39 and element 0 to position 40.
        /// </summary>
        void SaveSpec46(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 32) { throw new Exception(); }

                var hb = GetHalfBytes(tb.Text, 2);
                ChangeCharN(39, hb[1]);
                ChangeCharN(40, hb[0]);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same as SaveSpec46, with element 1 written to position 41 and element 0 to position 42.
        /// </summary>
        void SaveSpec47(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 32) { throw new Exception(); }

                var hb = GetHalfBytes(tb.Text, 2);
                ChangeCharN(41, hb[1]);
                ChangeCharN(42, hb[0]);
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Accepts 0..999999 and spreads six half-byte values over positions 43 to 48, with the
        /// last element at 43 and the first at 48.
        /// </summary>
        void SaveSpec48(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 999999) { throw new Exception(); }

                byte[] hb = GetHalfBytes(tb.Text, 6);
                ChangeCharN(43, hb[5]);
                ChangeCharN(44, hb[4]);
                ChangeCharN(45, hb[3]);
                ChangeCharN(46, hb[2]);
                ChangeCharN(47, hb[1]);
                ChangeCharN(48, hb[0]);
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Three-bit binary value 0..4 in bits 0 to 2 of position 50; 3 sets bits 0 and 1, and 4
        /// sets bit 2 alone.
        /// </summary>
        void SaveSpec49(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 4) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(50, 0, nr.Get(0));
                ChangeSpecBit(50, 1, nr.Get(1));
                ChangeSpecBit(50, 2, nr.Get(2));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..2 in bits 0 and 1 of position 51.
        /// </summary>
        void SaveSpec50(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(51, 0, nr.Get(0));
                ChangeSpecBit(51, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Three-bit binary value 0..5 in bits 0 to 2 of position 53; 5 sets bits 0 and 2, and 6
        /// and 7 are rejected.
        /// </summary>
        void SaveSpec51(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 5) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(53, 0, nr.Get(0));
                ChangeSpecBit(53, 1, nr.Get(1));
                ChangeSpecBit(53, 2, nr.Get(2));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Not binary: bit 0 of position 54 is on for 1 and 2 and bit 1 only for 2, so reading bit
        /// 1 first, 0 writes 00, 1 writes 01 and 2 writes 11.
        /// </summary>
        void SaveSpec53(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                // Only the upper limit is checked; a negative number matches none of the
                // comparisons below and writes the same bits as 0.
                if (Val > 2) { throw new Exception(); }

                ChangeSpecBit(54, 0, Val == 1 || Val == 2);
                ChangeSpecBit(54, 1, Val == 2);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        void SaveSpec55(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 5) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(55, 0, nr.Get(0));
                ChangeSpecBit(55, 1, nr.Get(1));
                ChangeSpecBit(55, 2, nr.Get(2));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same cumulative encoding as SaveSpec53 on position 56, setting bit 1 before bit 0; a
        /// negative number again writes the same bits as 0.
        /// </summary>
        void SaveSpec57(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val > 2) { throw new Exception(); }

                ChangeSpecBit(56, 1, Val == 2);
                ChangeSpecBit(56, 0, Val == 1 || Val == 2);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same cumulative encoding as SaveSpec53, but the upper bit is position 215 bit 3 and the
        /// lower one is position 60 bit 0, so 2 sets both and 1 sets only the second.
        /// </summary>
        void SaveSpec59(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val > 2) { throw new Exception(); }

                ChangeSpecBit(215, 3, Val == 2);
                ChangeSpecBit(60, 0, Val == 1 || Val == 2);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Holds 0..5 as a three-bit binary number spread over position 83 bit 2 (worth 4),
        /// position 60 bit 3 (worth 2) and position 60 bit 1 (worth 1).
        /// </summary>
        void SaveSpec60(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                // Only the upper limit is checked; a negative number never equals the decoded
                // value, so it always writes and clears all three bits.
                if (Val > 5) { throw new Exception(); }

                int CurrentValue = 0;
                // The current value is rebuilt from the same position and index pairs that the
                // writes below use, high part first; the key 101 reads as 5, and any pattern not
                // listed reads as 0.
                switch (CharN(83)[2].ToString() + CharN(60)[3].ToString() + CharN(60)[1].ToString())
                {
                    case "000":
                        CurrentValue = 0; break;
                    case "001":
                        CurrentValue = 1; break;
                    case "010":
                        CurrentValue = 2; break;
                    case "011":
                        CurrentValue = 3; break;
                    case "100":
                        CurrentValue = 4; break;
                    case "101":
                        CurrentValue = 5; break;
                    default:
                        CurrentValue = 0; break;
                }
                // Bits are written only when the entry differs from what they already encode;
                // entering 3 over a stored 101 clears position 83 bit 2, sets position 60 bit 3
                // and keeps position 60 bit 1 set.
                if(Val != CurrentValue )
                {
                    ChangeSpecBit(83, 2, Val == 4 || Val == 5);
                    ChangeSpecBit(60, 3, Val == 2 || Val == 3);
                    ChangeSpecBit(60, 1, Val == 1 || Val == 3 || Val == 5);
                }
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Extends SaveSpec60 with a fourth bit, position 215 bit 3, so that 6 is encoded as 1001:
        /// that bit plus position 60 bit 1.
        /// </summary>
        void SaveSpec60v2(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val > 6) { throw new Exception(); }

                int CurrentValue = 0;
                // Four-character key with position 215 bit 3 in front of the three bits SaveSpec60
                // reads; 0..5 decode as in SaveSpec60 with a leading 0, 1001 decodes as 6, and any
                // other pattern reads as 0.
                switch (CharN(215)[3].ToString() + CharN(83)[2].ToString() + CharN(60)[3].ToString() + CharN(60)[1].ToString())
                {
                    case "0000":
                        CurrentValue = 0; break;
                    case "0001":
                        CurrentValue = 1; break;
                    case "0010":
                        CurrentValue = 2; break;
                    case "0011":
                        CurrentValue = 3; break;
                    case "0100":
                        CurrentValue = 4; break;
                    case "0101":
                        CurrentValue = 5; break;
                    case "1001":
                        CurrentValue = 6; break;
                    default:
                        CurrentValue = 0; break;
                }
                // Entering 6 over a stored 0101 (5) sets position 215 bit 3, clears position 83
                // bit 2, leaves position 60 bit 3 clear and keeps position 60 bit 1 set.
                if (Val != CurrentValue)
                {
                    ChangeSpecBit(215, 3, Val == 6);
                    ChangeSpecBit(83, 2, Val == 4 || Val == 5);
                    ChangeSpecBit(60, 3, Val == 2 || Val == 3);
                    ChangeSpecBit(60, 1, Val == 1 || Val == 3 || Val == 5 || Val == 6);
                }
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Low bit of 0..2 to position 62 bit 1, high bit to position 292 bit 2.
        /// </summary>
        void SaveSpec64(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(62, 1, nr.Get(0));
                ChangeSpecBit(292, 2, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Low bit of 0..2 to position 64 bit 1, high bit to position 372 bit 1; SaveSpec73 writes
        /// bit 2 of the same two positions.
        /// </summary>
        void SaveSpec72(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(64, 1, nr.Get(0));
                ChangeSpecBit(372, 1, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Counterpart of SaveSpec72 on bit 2 of positions 64 and 372.
        /// </summary>
        void SaveSpec73(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(64, 2, nr.Get(0));
                ChangeSpecBit(372, 2, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 0 and 1 of position 67.
        /// </summary>
        void SaveSpec83(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(67, 0, nr.Get(0));
                ChangeSpecBit(67, 1, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Parses 0..255 and derives both written parts from the number itself, so the raw text
        /// plays no part after parsing.
        /// </summary>
        void SaveSpec86(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 255) { throw new Exception(); }

                // The value is split by 16 rather than digit by digit. For example, 200 = 12 * 16
                // + 8, so position 69 (the upper nibble) gets 12 and position 68 gets 8. The 0..255
                // range keeps both parts within 0..15.
                ChangeCharN(69, (byte)(Val / 16));
                ChangeCharN(68, (byte)(Val % 16));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Three flags switch on in turn as the value rises: 1 sets position 70 bit 0, 2 adds
        /// position 285 bit 1, and 3 adds position 358 bit 2. A negative number passes the check
        /// and clears all three, like 0.
        /// </summary>
        void SaveSpec87(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val > 3) { throw new Exception(); }

                ChangeSpecBit(358, 2, Val == 3);
                ChangeSpecBit(285, 1, Val == 2 || Val == 3);
                ChangeSpecBit(70, 0, Val == 1 || Val == 2 || Val == 3);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..2 in bits 0 and 1 of position 71; SaveSpec92 writes bits 2 and 3
        /// of that position.
        /// </summary>
        void SaveSpec91(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(71, 0, nr.Get(0));
                ChangeSpecBit(71, 1, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..2 in bits 2 and 3 of position 71, with bit 2 as the low bit.
        /// </summary>
        void SaveSpec92(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(71, 2, nr.Get(0));
                ChangeSpecBit(71, 3, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Writes bits 0 to 3 of position 328 so that, read with bit 3 as the highest, they equal
        /// Val plus 6: 0 gives 0110, 3 gives 1001 and 7 gives 1101.
        /// </summary>
        void SaveSpec92v2(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                // Only the upper limit is checked; a negative number makes every comparison false
                // and writes 0000, a pattern that no value 0..7 produces.
                if (Val > 7) { throw new Exception(); }

                ChangeSpecBit(328, 3, Val == 2 || Val == 3 || Val == 4 || Val == 5 || Val == 6 || Val == 7);
                ChangeSpecBit(328, 2, Val == 0 || Val == 1 || Val == 6 || Val == 7);
                ChangeSpecBit(328, 1, Val == 0 || Val == 1 || Val == 4 || Val == 5);
                ChangeSpecBit(328, 0, Val == 1 || Val == 3 || Val == 5 || Val == 7);
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// The binary bits of 0..4 are spread over two positions: bit 0 to position 72 bit 0, bit 1
        /// to position 98 bit 0 and bit 2 to position 98 bit 2, so 4 sets only the last.
        /// </summary>
        void SaveSpec93(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 4) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val }); 
                ChangeSpecBit(72, 0, nr.Get(0));
                ChangeSpecBit(98, 0, nr.Get(1));
                ChangeSpecBit(98, 2, nr.Get(2));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Same spread as SaveSpec93: low bit to position 75 bit 0, then position 134 bits 0 and 1;
        /// SaveSpec104 writes bits 2 and 3 of position 75.
        /// </summary>
        void SaveSpec102(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 4) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val });
                ChangeSpecBit(75, 0, nr.Get(0));
                ChangeSpecBit(134, 0, nr.Get(1));
                ChangeSpecBit(134, 1, nr.Get(2));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..3 in bits 2 and 3 of position 75.
        /// </summary>
        void SaveSpec104(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 3) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val }); 
                ChangeSpecBit(75, 2, nr.Get(0));
                ChangeSpecBit(75, 3, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..2 in bits 2 and 3 of position 77.
        /// </summary>
        void SaveSpec111(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val }); 
                ChangeSpecBit(77, 2, nr.Get(0));
                ChangeSpecBit(77, 3, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата");
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Like SaveSpec46 with the range 0..16, writing element 1 to position 78 and element 0 to
        /// position 79.
        /// </summary>
        void SaveSpec112(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 16) { throw new Exception(); }

                var hb = GetHalfBytes(tb.Text, 2);
                ChangeCharN(78, hb[1]);
                ChangeCharN(79, hb[0]);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// With position 84 bit 1 counted as 2 and position 80 bits 1 and 0 read as a two-bit
        /// number, the sum gives Val: 3 sets 84 bit 1 and 80 bit 0, and 4 sets 84 bit 1 and 80 bit
        /// 1. Bits 1 and 0 of position 80 are never set together.
        /// </summary>
        void SaveSpec113(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                // Only the upper limit is checked; a negative number makes all three comparisons
                // false and writes the same bits as 0.
                if (Val > 4) { throw new Exception(); }

                ChangeSpecBit(84, 1, Val == 3 || Val == 4 );
                ChangeSpecBit(80, 1, Val == 2 || Val == 4 );
                ChangeSpecBit(80, 0, Val == 1 || Val == 3 );
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Position 84 bit 0 counts 3, and position 80 bits 3 and 2 form a two-bit number 0..3; the
        /// two add up to Val, so 5 sets 84 bit 0 and 80 bit 3, and 6 sets all three. These are
        /// different bits of positions 80 and 84 from those SaveSpec113 writes.
        /// </summary>
        void SaveSpec114(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val > 6) { throw new Exception(); }

                ChangeSpecBit(84, 0, Val == 4 || Val == 5 || Val == 6);
                ChangeSpecBit(80, 3, Val == 2 || Val == 3 || Val == 5 || Val == 6 );
                ChangeSpecBit(80, 2, Val == 1 || Val == 3 || Val == 4 || Val == 6 );
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Two-bit binary value 0..2 in bits 0 and 1 of position 82.
        /// </summary>
        void SaveSpec119(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val }); 
                ChangeSpecBit(82, 0, nr.Get(0));
                ChangeSpecBit(82, 1, nr.Get(1));
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Low bit of 0..2 to position 85 bit 3, high bit to position 91 bit 1.
        /// </summary>
        void SaveSpec126(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                int Val = Convert.ToInt32(tb.Text);
                if (Val < 0 || Val > 2) { throw new Exception(); }

                var nr = new BitArray(new int[] { Val }); 
                ChangeSpecBit(85, 3, nr.Get(0));
                ChangeSpecBit(91, 1, nr.Get(1));
            }
            catch
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        /// <summary>
        /// Like SaveSpec46 with the range 0..99, writing element 1 to position 57 and element 0 to
        /// position 58.
        /// </summary>
        void SaveSpec128(TextBox tb)
        {
            try
            {
                errorProvider.SetError(tb, "");
                long Val = Convert.ToInt64(tb.Text);
                if (Val < 0 || Val > 99) { throw new Exception(); }

                var hb = GetHalfBytes(tb.Text, 2);
                ChangeCharN(57, hb[1]);
                ChangeCharN(58, hb[0]);
            }
            catch 
            {
                errorProvider.SetError(tb, "Ошибка формата" );
                if (FormatErrors == false) { tb.Focus(); }
                FormatErrors = true;
            }
        }

        #endregion // Invoke methods
    }
}
