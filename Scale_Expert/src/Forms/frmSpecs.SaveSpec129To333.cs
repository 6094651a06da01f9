/*
 * Validates the numeric text of each spec text box and writes it into the spec data, either as
 * single bits through ChangeSpecBit(position, bit, value) or as 4-bit values through
 * ChangeCharN(position, value). Every method follows the same steps: clear the box's error mark,
 * parse the text, check a fixed range, then write. Most methods split the number into its binary
 * bits with BitArray; some map codes to bits by hand, and some read the current bits back first. A
 * parse or range failure goes to the shared catch pattern, which marks the box through
 * errorProvider and sets FormatErrors, so one pass over many boxes leaves the first bad box
 * focused.
 */
using System;
using System.Windows.Forms;
using ScaleExpertCommon.Data;

namespace Scale_Expert.Forms
{
  public partial class frmSpecs : Form
  {

    /// <summary>
    /// Accepts 0..2 and writes its two low bits to bits 0 and 1 of spec position 59; for example 2
    /// (binary 10) clears bit 0 and sets bit 1, and the pair 11 is never written because 3 fails
    /// the range check.
    /// </summary>
    void SaveSpec129(TextBox tb)
    {
      try
      {
        // Clearing the mark first means a box that was wrong on an earlier save loses its error
        // once it holds a valid number.
        errorProvider.SetError(tb, "");
        // Convert.ToInt32 throws on empty or non-numeric text and on numbers outside the int
        // range, and each of these lands in the catch below just as a range failure does.
        int v = Convert.ToInt32(tb.Text);
        // Throwing a plain Exception only routes the out-of-range case into the same catch, so the
        // user sees one message for both bad text and bad range.
        if (v < 0 || v > 2)
          throw new Exception();

        // A BitArray built from one int holds its 32 bits with index 0 as the least significant,
        // so b.Get(0) is v & 1 and b.Get(1) is (v >> 1) & 1.
        var b = new System.Collections.BitArray(new int[] { v });
        ChangeSpecBit(59, 0, b.Get(0));
        ChangeSpecBit(59, 1, b.Get(1));
      }
      catch
      {
        // Nothing is written on failure, because every ChangeSpecBit or ChangeCharN call comes
        // after the parse and the range check.
        errorProvider.SetError(tb, "Ошибка формата");
        // Focus moves only when no earlier box in this pass has failed, so the first bad box keeps
        // focus and later failures only get their mark.
        if (!FormatErrors) tb.Focus();
        // This code only ever sets the flag, so it stays true for the remaining boxes saved in the
        // same pass.
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec135(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        // Here the text is parsed as Int64, but the accepted range 1..254 still fits in a byte.
        long v = Convert.ToInt64(tb.Text);
        if (v < 1 || v > 254)
          throw new Exception();

        // Splits the value into a high and a low nibble, with the high nibble going to the higher
        // position; for example 200 gives 200/16 = 12 to position 97 and 200%16 = 8 to position
        // 96.
        ChangeCharN(97, (byte)(v / 16));
        ChangeCharN(96, (byte)(v % 16));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec137(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // The two bits go to two different positions: bit 0 of v to position 86 bit 2 and bit 1 to
        // position 362 bit 0, so 3 sets both and 2 sets only the second.
        ChangeSpecBit(86, 2, b.Get(0));
        ChangeSpecBit(362, 0, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec161(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // For 0..2, 1 sets position 95 bit 3 and clears position 372 bit 0, and 2 does the
        // reverse.
        ChangeSpecBit(95, 3, b.Get(0));
        ChangeSpecBit(372, 0, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec189(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v land on bits 1 and 2 of position 205, so the value is stored shifted
        // up by one within that position.
        ChangeSpecBit(205, 1, b.Get(0));
        ChangeSpecBit(205, 2, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec192(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 5)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Three bits go to bits 1..3 of position 206; for example 5 (binary 101) sets bits 1 and 3
        // and clears bit 2, and because of the 0..5 range, 6 and 7 are never written.
        ChangeSpecBit(206, 1, b.Get(0));
        ChangeSpecBit(206, 2, b.Get(1));
        ChangeSpecBit(206, 3, b.Get(2));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec193(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 255)
          throw new Exception();

        // Same nibble split as above over the full byte range; 255 writes 15 to position 209 and
        // 15 to position 208, and 0 writes 0 to both.
        ChangeCharN(209, (byte)(v / 16));
        ChangeCharN(208, (byte)(v % 16));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec194(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        // v serves only for the range check here; the values written come from GetHalfBytes
        // applied to the raw text.
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 254)
          throw new Exception();

        // The three elements from GetHalfBytes are written in reverse, so element 2 goes to the
        // highest position 212 and element 0 to position 210.
        var b = GetHalfBytes(tb.Text, 3);
        ChangeCharN(212, b[2]);
        ChangeCharN(211, b[1]);
        ChangeCharN(210, b[0]);
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec197(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Both bits of the 0..3 value go to the two lowest bits of position 213, in the same order
        // as in v.
        ChangeSpecBit(213, 0, b.Get(0));
        ChangeSpecBit(213, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec199(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 213 bit 3 and bit 1 to position 229 bit 0, so this field
        // shares position 213 with the field saved just above, without touching bits 0 and 1.
        ChangeSpecBit(213, 3, b.Get(0));
        ChangeSpecBit(229, 0, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec203(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // For 0..3, bit 0 lands on position 214 bit 3 and bit 1 on position 239 bit 3; for example
        // 1 sets only the first.
        ChangeSpecBit(214, 3, b.Get(0));
        ChangeSpecBit(239, 3, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec208(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 52 bit 2 and bit 1 to position 241 bit 0.
        ChangeSpecBit(52, 2, b.Get(0));
        ChangeSpecBit(241, 0, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec212(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        // The 0..99 range is checked on the parsed number, and the written values again come from
        // the raw text through GetHalfBytes.
        if (v < 0 || v > 99)
          throw new Exception();

        // Two elements are requested; element 1 goes to position 223 and element 0 to position
        // 222, the same reversed order used for the three- and four-element fields.
        var b = GetHalfBytes(tb.Text, 2);
        ChangeCharN(223, b[1]);
        ChangeCharN(222, b[0]);
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec214(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // For 0..2, 1 sets position 238 bit 0 and 2 sets position 353 bit 0, so at most one of the
        // two is set.
        ChangeSpecBit(238, 0, b.Get(0));
        ChangeSpecBit(353, 0, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec215(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 220 bit 3 and bit 1 to position 371 bit 2.
        ChangeSpecBit(220, 3, b.Get(0));
        ChangeSpecBit(371, 2, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec217(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        // The range here is only 0..8, though two elements from GetHalfBytes are still written.
        if (v < 0 || v > 8)
          throw new Exception();

        // Element 1 goes to position 227 and element 0 to position 226.
        var b = GetHalfBytes(tb.Text, 2);
        ChangeCharN(227, b[1]);
        ChangeCharN(226, b[0]);
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec219(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 72 bit 1 and bit 1 to position 90 bit 3.
        ChangeSpecBit(72, 1, b.Get(0));
        ChangeSpecBit(90, 3, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec234(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        // Unlike most fields, only the upper bound is checked here.
        if (v > 2)
          throw new Exception();

        // The code is not binary: 0 clears both bits, 1 sets only position 61 bit 2, and 2 sets
        // both that bit and position 366 bit 2, so the second bit is only ever set together with
        // the first.
        ChangeSpecBit(61, 2, (v == 1 || v == 2));
        ChangeSpecBit(366, 2, v == 2);

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }

    }
    // ----------------------------------------------------------------------------------
    void SaveSpec238(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // The bit order is swapped: bit 0 of v goes to position 263 bit 1 and bit 1 to bit 0, so 2
        // sets bit 0 and 1 sets bit 1.
        ChangeSpecBit(263, 1, b.Get(0));
        ChangeSpecBit(263, 0, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec247(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Writes the low pair of bits of position 235; the next method writes bits 2 and 3 of the
        // same position, so the two fields together fill all four bits.
        ChangeSpecBit(235, 0, b.Get(0));
        ChangeSpecBit(235, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec248(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 235 bit 2 and bit 1 to bit 3.
        ChangeSpecBit(235, 2, b.Get(0));
        ChangeSpecBit(235, 3, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec249(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 236, whose bit 3 is written by a field
        // further down.
        ChangeSpecBit(236, 0, b.Get(0));
        ChangeSpecBit(236, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec252(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 237.
        ChangeSpecBit(237, 0, b.Get(0));
        ChangeSpecBit(237, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec253(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 4)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Three bits are spread over three positions; for example 4 (binary 100) clears position
        // 236 bit 3 and position 238 bit 2 and sets only position 200 bit 0.
        ChangeSpecBit(236, 3, b.Get(0));
        ChangeSpecBit(238, 2, b.Get(1));
        ChangeSpecBit(200, 0, b.Get(2));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec260(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();
              
        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 274 bit 1 and bit 1 to position 276 bit 1.
        ChangeSpecBit(274, 1, b.Get(0));
        ChangeSpecBit(276, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec266(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to bits 2 and 3 of position 240; because of the 0..2 range, the two
        // are never set together.
        ChangeSpecBit(240, 2, b.Get(0));
        ChangeSpecBit(240, 3, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec269(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 4)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Three bits go to bits 0..2 of position 242; for example 4 sets only bit 2, and the range
        // stops at 4.
        ChangeSpecBit(242, 0, b.Get(0));
        ChangeSpecBit(242, 1, b.Get(1));
        ChangeSpecBit(242, 2, b.Get(2));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec270(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 243.
        ChangeSpecBit(243, 0, b.Get(0));
        ChangeSpecBit(243, 1, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec277(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 7)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // This field uses the whole 0..7 range of three bits, written to bits 0..2 of position
        // 245.
        ChangeSpecBit(245, 0, b.Get(0));
        ChangeSpecBit(245, 1, b.Get(1));
        ChangeSpecBit(245, 2, b.Get(2));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec278(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        // As in the earlier hand-mapped field, only the upper bound is checked.
        if (v > 5)
          throw new Exception();

        // The codes map by hand: 0 clears all four bits; 1 sets only position 245 bit 3; 2 adds
        // position 244 bit 2; 3 adds position 244 bit 3 instead; 4 adds both; and 5 sets position
        // 357 bit 3 together with position 245 bit 3.
        ChangeSpecBit(357, 3, v == 5);
        ChangeSpecBit(245, 3, v != 0);
        ChangeSpecBit(244, 3, (v == 3 || v == 4));
        ChangeSpecBit(244, 2, (v == 2 || v == 4));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    void SaveSpec281(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 248 bit 2 and bit 1 to position 351 bit 0.
        ChangeSpecBit(248, 2, b.Get(0));
        ChangeSpecBit(351, 0, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec290(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 1 of v goes to bit 2 of position 251, not bit 1, so for example 2 sets position 251
        // bit 2 and clears bit 0.
        ChangeSpecBit(251, 0, b.Get(0));
        ChangeSpecBit(251, 2, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    void SaveSpec293(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 254.
        ChangeSpecBit(254, 0, b.Get(0));
        ChangeSpecBit(254, 1, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }

    // ----------------------------------------------------------------------------------
    void SaveSpec299(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        // Decodes the current code from characters 1 and 3 of CharN(125): "00" is 0, "10" is 1 and
        // "11" is 2, and any other pair leaves k at 0.
        int k = 0;
        switch (CharN(125)[1].ToString() + CharN(125)[3].ToString())
        {
          case "00":
            k = 0;
            break;
          case "10":
            k = 1;
            break;
          case "11":
            k = 2;
            break;
        }

        // The bits are written only when the entered code differs from the decoded one, so saving
        // an unchanged value makes no ChangeSpecBit calls.
        if (v != k)
        {
          // The mapping mirrors the decoding: 0 clears both bits, 1 sets only bit 1, and 2 sets
          // bits 1 and 3 of position 125.
          ChangeSpecBit(125, 3, (v == 2));
          ChangeSpecBit(125, 1, v != 0);
        }
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec299v2(TextBox tb)
    {
      // This variant has no logic of its own and gives exactly the same result as SaveSpec299.
      SaveSpec299(tb);
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec299v3(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 4)
          throw new Exception();

        // Adds character 3 of CharN(133) as the leading character of the key, which widens the
        // field to five codes: "000" is 0, "010" is 1, "011" is 2, "110" is 3 and "111" is 4, and
        // any other key leaves k at 0.
        int k = 0;
        switch (CharN(133)[3].ToString() + CharN(125)[1].ToString() + CharN(125)[3].ToString())
        {
          case "000":
            k = 0;
            break;
          case "010":
            k = 1;
            break;
          case "011":
            k = 2;
            break;
          case "110":
            k = 3;
            break;
          case "111":
            k = 4;
            break;
        }

        // As in SaveSpec299, nothing is written when the entered code equals the decoded one.
        if (v != k)
        {
          // The writes encode the same key: 3 sets position 133 bit 3 and position 125 bit 1,
          // while 4 sets position 133 bit 3 and position 125 bits 1 and 3.
          ChangeSpecBit(133, 3, (v == 3 || v == 4));
          ChangeSpecBit(125, 3, (v == 2 || v == 4));
          ChangeSpecBit(125, 1, v != 0);
        }
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec302(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 255)
          throw new Exception();

        // Nibble split over 0..255; for example 100 gives 6 to position 257 and 4 to position 256.
        ChangeCharN(257, (byte)(v / 16));
        ChangeCharN(256, (byte)(v % 16));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec304(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 255)
          throw new Exception();

        // The same split, written to positions 259 and 258.
        ChangeCharN(259, (byte)(v / 16));
        ChangeCharN(258, (byte)(v % 16));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec310(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 255, and the 0..2 range keeps them
        // from being set together.
        ChangeSpecBit(255, 0, b.Get(0));
        ChangeSpecBit(255, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec311(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 83 bit 3 and bit 1 to position 346 bit 0.
        ChangeSpecBit(83, 3, b.Get(0));
        ChangeSpecBit(346, 0, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec313(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 3)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 291 bit 3 and bit 1 to position 300 bit 1; the next method
        // writes bits 0 and 1 of position 291.
        ChangeSpecBit(291, 3, b.Get(0));
        ChangeSpecBit(300, 1, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec314(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bits 0 and 1 of v go to the same bits of position 291, leaving the bit 3 written by the
        // previous method alone.
        ChangeSpecBit(291, 0, b.Get(0));
        ChangeSpecBit(291, 1, b.Get(1));

      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec318(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 9999)
          throw new Exception();

        // For 0..9999, four elements from GetHalfBytes are written, with element 3 going to
        // position 296 and element 0 to position 293.
        var b = GetHalfBytes(tb.Text, 4);
        ChangeCharN(296, b[3]);
        ChangeCharN(295, b[2]);
        ChangeCharN(294, b[1]);
        ChangeCharN(293, b[0]);
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec321(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 7)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // The three bits go to three different positions; for example 6 (binary 110) clears
        // position 319 bit 0 and sets position 297 bit 3 and position 352 bit 1.
        ChangeSpecBit(319, 0, b.Get(0));
        ChangeSpecBit(297, 3, b.Get(1));
        ChangeSpecBit(352, 1, b.Get(2));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec323(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        int v = Convert.ToInt32(tb.Text);
        if (v < 0 || v > 2)
          throw new Exception();

        var b = new System.Collections.BitArray(new int[] { v });
        // Bit 0 of v goes to position 298 bit 0 and bit 1 to position 361 bit 3.
        ChangeSpecBit(298, 0, b.Get(0));
        ChangeSpecBit(361, 3, b.Get(1));
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
    // ----------------------------------------------------------------------------------
    void SaveSpec333(TextBox tb)
    {
      try
      {
        errorProvider.SetError(tb, "");
        long v = Convert.ToInt64(tb.Text);
        if (v < 0 || v > 99)
          throw new Exception();

        // Same two-element pattern as the other 0..99 field, with element 1 going to position 305
        // and element 0 to position 304.
        var b = GetHalfBytes(tb.Text, 2);
        ChangeCharN(305, b[1]);
        ChangeCharN(304, b[0]);
      }
      catch
      {
        errorProvider.SetError(tb, "Ошибка формата");
        if (!FormatErrors) tb.Focus();
        FormatErrors = true;
      }
    }
  }
}
