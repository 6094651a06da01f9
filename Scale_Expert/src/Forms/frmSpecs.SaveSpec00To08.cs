/*
 * Checks the numbers typed into the spec text boxes of frmSpecs and packs them into spec
 * characters. ChangeSpecBit sets single bits at positions 0 to 3 of a character, and ChangeCharN
 * sets a whole character. SaveSpecs runs each field saver in a fixed order. Each saver shown here
 * parses its box, checks the range, splits the value into bits or into the entries GetHalfBytes
 * returns, and writes them to fixed character and bit positions. On failure a saver marks its box,
 * sets FormatErrors, and so stops SaveSpecs from copying SpecDataBits into SpecData at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Scale_Expert.Forms
{
	public partial class frmSpecs : Form
	{
		/// <summary>
		/// Saves every field in one pass and does not stop at the first bad box, so each invalid
		/// box gets its own error mark. Most calls pass a box and a character and bit to
		/// SaveSpec_OneBit. The numbered savers handle fields wider than one bit. Several
		/// characters are built from more than one field; character 1, for example, takes bit 0
		/// from SaveSpec00, bits 1 and 2 from SaveSpec01 and bit 3 from textBox2.
		/// </summary>
		private void SaveSpecs()
		{
			// Cleared first, so an earlier failed save does not block this one and the first bad
			// box of this pass receives focus.
			FormatErrors = false;
			SaveSpec00(textBox0);
			SaveSpec01(textBox1);
			// Bit 3 of character 1; the other three bits of this character come from SaveSpec00
			// and SaveSpec01, which touch different positions.
			SaveSpec_OneBit(textBox2,1,3);
			SaveSpec03(textBox3);
			SaveSpec04(textBox4);
			SaveSpec05(textBox5);
			SaveSpec06(textBox6);
			SaveSpec07(textBox7);
			SaveSpec08(textBox8);
			SaveSpec09(textBox9);
			SaveSpec10(textBox10);
			SaveSpec11(textBox11);
			SaveSpec_OneBit(textBox12,23,2);
			SaveSpec_OneBit(textBox13,23,3);
			SaveSpec14(textBox14);
			SaveSpec_OneBit(textBox15,24,2);
			SaveSpec16(textBox16);
			SaveSpec17(textBox17);
			SaveSpec_OneBit(textBox18,26,2);
			SaveSpec19(textBox19);
			SaveSpec_OneBit(textBox20, 27, 0);
			SaveSpec_OneBit(textBox21, 27, 1);
			SaveSpec22(textBox22);
			SaveSpec_OneBit(textBox23,27,3);
			SaveSpec24(textBox24);
			SaveSpec25(textBox25);
			SaveSpec_OneBit(textBox26,32,0);
			SaveSpec_OneBit(textBox27,32,1);
			SaveSpec_OneBit(textBox28,32,2);
			SaveSpec_OneBit(textBox29,32,3);
			SaveSpec_OneBit(textBox30,33,1);
			SaveSpec_OneBit(textBox30,33,1);
			SaveSpec_OneBit(textBox31,33,2);
			SaveSpec_OneBit(textBox32,33,3);
			SaveSpec_OneBit(textBox33,34,0);
			SaveSpec_OneBit(textBox34,34,1);
			SaveSpec_OneBit(textBox35,34,2);
			SaveSpec_OneBit(textBox36,34,3);
			SaveSpec37(textBox37);
			SaveSpec38(textBox38);
			SaveSpec39(textBox39);
			SaveSpec40(textBox40);
			SaveSpec_OneBit(textBox41,37,3);
			SaveSpec_OneBit(textBox42,38,0);
			SaveSpec_OneBit(textBox43,38,1);
			SaveSpec_OneBit(textBox44,38,2);
			SaveSpec_OneBit(textBox45,38,3);
			SaveSpec46(textBox46);
			SaveSpec47(textBox47);
			SaveSpec48(textBox48);
			SaveSpec49(textBox49);
			SaveSpec50(textBox50);
			SaveSpec51(textBox51);
			SaveSpec_OneBit(textBox52,53,3);
			SaveSpec53(textBox53);
			SaveSpec_OneBit(textBox54,54,2);
			SaveSpec55(textBox55);
			SaveSpec_OneBit(textBox56,55,3);
			SaveSpec57(textBox57);
			SaveSpec_OneBit(textBox58,56,2);
			SaveSpec59(textBox59);
			SaveSpec60(textBox60);
			SaveSpec60v2(textBox60v2);
			SaveSpec_OneBit(textBox61,61,0);
			SaveSpec_OneBit(textBox62,203,3);
			SaveSpec_OneBit(textBox63,204,0);
			SaveSpec64(textBox64);
			SaveSpec_OneBit(textBox65,62,2);
			SaveSpec_OneBit(textBox66,62,3);
			SaveSpec_OneBit(textBox67,63,0);
			SaveSpec_OneBit(textBox68,63,1);
			SaveSpec_OneBit(textBox69,63,2);
			SaveSpec_OneBit(textBox70,63,3);
			SaveSpec_OneBit(textBox71,64,0);
			SaveSpec72(textBox72);
			SaveSpec73(textBox73);
			SaveSpec_OneBit(textBox74,64,3);
			SaveSpec_OneBit(textBox75,65,0);
			SaveSpec_OneBit(textBox76,65,1);
			SaveSpec_OneBit(textBox77,65,2);
			SaveSpec_OneBit(textBox78,65,3);
			SaveSpec_OneBit(textBox79,66,0);
			SaveSpec_OneBit(textBox80,66,1);
			SaveSpec_OneBit(textBox81,66,2);
			SaveSpec_OneBit(textBox82,66,3);
			SaveSpec83(textBox83);
			SaveSpec_OneBit(textBox84,67,2);
			SaveSpec_OneBit(textBox85,67,3);
			SaveSpec86(textBox86);
			SaveSpec87(textBox87);
			SaveSpec_OneBit(textBox88,70,1);
			SaveSpec_OneBit(textBox89,70,2);
			SaveSpec_OneBit(textBox90,70,3);
			SaveSpec91(textBox91);
			SaveSpec92(textBox92);
			SaveSpec92v2(textBox92v2);
			SaveSpec93(textBox93);
			SaveSpec_OneBit(textBox94,221,1);
			SaveSpec_OneBit(textBox95,72,2);
			SaveSpec_OneBit(textBox96,73,0);
			SaveSpec_OneBit(textBox97,73,3);
			SaveSpec_OneBit(textBox98,74,0);
			SaveSpec_OneBit(textBox99,74,1);
			SaveSpec_OneBit(textBox100,74,2);
			SaveSpec_OneBit(textBox101,74,3);
			SaveSpec102(textBox102);
			SaveSpec_OneBit(textBox103,75,1);
			SaveSpec104(textBox104);
			SaveSpec_OneBit(textBox105,76,0);
			SaveSpec_OneBit(textBox106,76,1);
			SaveSpec_OneBit(textBox107,76,2);
			SaveSpec_OneBit(textBox108,76,3);
			SaveSpec_OneBit(textBox109,77,0);
			SaveSpec_OneBit(textBox110,77,1);
			SaveSpec111(textBox111);
			SaveSpec112(textBox112);
			SaveSpec113(textBox113);
			SaveSpec114(textBox114);
			SaveSpec_OneBit(textBox115,81,0);
			SaveSpec_OneBit(textBox116,81,1);
			SaveSpec_OneBit(textBox117,81,2);
			SaveSpec_OneBit(textBox118,81,3);
			SaveSpec119(textBox119);
			SaveSpec_OneBit(textBox120,82,2);
			SaveSpec_OneBit(textBox121,82,3);
			SaveSpec_OneBit(textBox122,83,0);
			SaveSpec_OneBit(textBox123,85,0);
			SaveSpec_OneBit(textBox124,85,1);
			SaveSpec_OneBit(textBox125,85,2);
			SaveSpec126(textBox126);
			SaveSpec_OneBit(textBox127,86,0);
			SaveSpec128(textBox128);
			SaveSpec129(textBox129);
			SaveSpec_OneBit(textBox130,33,0);
			SaveSpec_OneBit(textBox131,94,2);
			SaveSpec_OneBit(textBox132,233,3);
			SaveSpec_OneBit(textBox133,94,3);
			SaveSpec_OneBit(textBox134,60,2);
			SaveSpec135(textBox135);
			SaveSpec_OneBit(textBox136,86,1);
			SaveSpec137(textBox137);
			SaveSpec_OneBit(textBox138,86,3);
			SaveSpec_OneBit(textBox139,87,0);
			SaveSpec_OneBit(textBox140,87,1);
			SaveSpec_OneBit(textBox141,87,2);
			SaveSpec_OneBit(textBox142,87,3);
			SaveSpec_OneBit(textBox143,88,0);
			SaveSpec_OneBit(textBox144,88,1);
			SaveSpec_OneBit(textBox145,88,2);
			SaveSpec_OneBit(textBox146,88,3);
			SaveSpec_OneBit(textBox147,89,0);
			SaveSpec_OneBit(textBox148,89,1);
			SaveSpec_OneBit(textBox149,89,2);
			SaveSpec_OneBit(textBox150,89,3);
			SaveSpec_OneBit(textBox151,234,1);
			SaveSpec_OneBit(textBox152,90,1);
			SaveSpec_OneBit(textBox153,90,2);
			SaveSpec_OneBit(textBox154,221,2);
			SaveSpec_OneBit(textBox155,91,0);
			SaveSpec_OneBit(textBox156,91,3);
			SaveSpec_OneBit(textBox157,91,2);
			SaveSpec_OneBit(textBox158,95,0);
			SaveSpec_OneBit(textBox159,95,1);
			SaveSpec_OneBit(textBox160,95,2);
			SaveSpec161(textBox161);
			SaveSpec_OneBit(textBox162,98,1);
			SaveSpec_OneBit(textBox163,98,3);
			SaveSpec_OneBit(textBox164,99,0);
			SaveSpec_OneBit(textBox165,99,1);
			SaveSpec_OneBit(textBox166,99,2);
			SaveSpec_OneBit(textBox167,202,0);
			SaveSpec_OneBit(textBox168,99,3);
			SaveSpec_OneBit(textBox169,202,3);
			SaveSpec_OneBit(textBox170,203,0);
			SaveSpec_OneBit(textBox171,36,2);
			SaveSpec_OneBit(textBox172,200,1);
			SaveSpec_OneBit(textBox173,200,2);
			SaveSpec_OneBit(textBox174,200,3);
			SaveSpec_OneBit(textBox175,201,0);
			SaveSpec_OneBit(textBox176,201,1);
			SaveSpec_OneBit(textBox177,201,2);
			SaveSpec_OneBit(textBox178,52,0);
			SaveSpec_OneBit(textBox179,52,1);
			SaveSpec_OneBit(textBox180,201,3);
			SaveSpec_OneBit(textBox181,202,1);
			SaveSpec_OneBit(textBox182,202,2);
			SaveSpec_OneBit(textBox183,203,1);
			SaveSpec_OneBit(textBox184,203,2);
			SaveSpec_OneBit(textBox185,204,1);
			SaveSpec_OneBit(textBox186,204,2);
			SaveSpec_OneBit(textBox187,204,3);
			SaveSpec_OneBit(textBox188,205,0);
			SaveSpec189(textBox189);
			SaveSpec_OneBit(textBox190,205,3);
			SaveSpec_OneBit(textBox191,206,0);
			SaveSpec192(textBox192);
			SaveSpec193(textBox193);
			SaveSpec194(textBox194);
			SaveSpec_OneBit(textBox195,207,2);
			SaveSpec_OneBit(textBox196,207,3);
			SaveSpec197(textBox197);
			SaveSpec_OneBit(textBox198,213,2);
			SaveSpec199(textBox199);
			SaveSpec_OneBit(textBox200,214,0);
			SaveSpec_OneBit(textBox201,214,1);
			SaveSpec_OneBit(textBox202,214,2);
			SaveSpec203(textBox203);
			SaveSpec_OneBit(textBox204,215,0);
			SaveSpec_OneBit(textBox205,215,1);
			SaveSpec_OneBit(textBox206,215,2);
			SaveSpec_OneBit(textBox207,52,3);
			SaveSpec208(textBox208);
			SaveSpec_OneBit(textBox209, 220, 1);
			SaveSpec_OneBit(textBox210, 220, 2);
			SaveSpec_OneBit(textBox211, 220, 0);
			SaveSpec212(textBox212);
			SaveSpec_OneBit(textBox213,36,3);
			SaveSpec214(textBox214);
			SaveSpec215(textBox215);
			SaveSpec_OneBit(textBox216,61,1);
			SaveSpec217(textBox217);
			SaveSpec_OneBit(textBox218,221,0);
			SaveSpec219(textBox219);
			SaveSpec_OneBit(textBox220,221,3);
			SaveSpec_OneBit(textBox221,228,1);
			SaveSpec_OneBit(textBox222,228,2);
			SaveSpec_OneBit(textBox223,228,3);
			SaveSpec_OneBit(textBox224,229,1);
			SaveSpec_OneBit(textBox225,229,2);
			SaveSpec_OneBit(textBox226,229,3);
			SaveSpec_OneBit(textBox227,230,0);
			SaveSpec_OneBit(textBox228,230,1);
			SaveSpec_OneBit(textBox229,230,2);
			SaveSpec_OneBit(textBox230,230,3);
			SaveSpec_OneBit(textBox231,231,0);
			SaveSpec_OneBit(textBox232,231,2);
			SaveSpec_OneBit(textBox233,231,3);
			SaveSpec234(textBox234);
			SaveSpec_OneBit(textBox235,232,1);
			SaveSpec_OneBit(textBox236,232,2);
			SaveSpec_OneBit(textBox237,261,0);
			SaveSpec238(textBox238);
			SaveSpec_OneBit(textBox239,232,0);
			SaveSpec_OneBit(textBox240,232,3);
			SaveSpec_OneBit(textBox241,59,2);
			SaveSpec_OneBit(textBox242,233,0);
			SaveSpec_OneBit(textBox243,233,1);
			SaveSpec_OneBit(textBox244,233,2);
			SaveSpec_OneBit(textBox245,234,0);
			SaveSpec_OneBit(textBox246,234,2);
			SaveSpec247(textBox247);
			SaveSpec248(textBox248);
			SaveSpec249(textBox249);
			SaveSpec_OneBit(textBox250,234,3);
			SaveSpec_OneBit(textBox251,236,2);
			SaveSpec252(textBox252);
			SaveSpec253(textBox253);
			SaveSpec_OneBit(textBox254,237,2);
			SaveSpec_OneBit(textBox255,237,3);
			SaveSpec_OneBit(textBox256,35,0);
			SaveSpec_OneBit(textBox257,61,3);
			SaveSpec_OneBit(textBox258,271,3);
			SaveSpec_OneBit(textBox259,239,0);
			SaveSpec260(textBox260);
			SaveSpec_OneBit(textBox261,263,3);
			SaveSpec_OneBit(textBox262,239,1);
			SaveSpec_OneBit(textBox263, 240, 0);
			SaveSpec_OneBit(textBox264,239,2);
			SaveSpec_OneBit(textBox265,240,1);
			SaveSpec266(textBox266);
			SaveSpec_OneBit(textBox267,241,2);
			SaveSpec_OneBit(textBox268,241,1);
			SaveSpec269(textBox269);
			SaveSpec270(textBox270);
			SaveSpec_OneBit(textBox271,241,3);
			SaveSpec_OneBit(textBox272,242,3);
			SaveSpec_OneBit(textBox273,243,2);
			SaveSpec_OneBit(textBox274,243,3);
			SaveSpec_OneBit(textBox275,244,0);
			SaveSpec_OneBit(textBox276,244,1);
			SaveSpec277(textBox277);
			SaveSpec278(textBox278);
			SaveSpec_OneBit(textBox279,248,0);
			SaveSpec_OneBit(textBox280,248,1);
			SaveSpec281(textBox281);
			SaveSpec_OneBit(textBox282,249,0);
			SaveSpec_OneBit(textBox283,248,3);
			SaveSpec_OneBit(textBox284,249,2);
			SaveSpec_OneBit(textBox285,249,3);
			SaveSpec_OneBit(textBox286,250,0);
			SaveSpec_OneBit(textBox287,250,1);
			SaveSpec_OneBit(textBox288,250,2);
			SaveSpec_OneBit(textBox289,250,3);
			SaveSpec290(textBox290);
			SaveSpec_OneBit(textBox291,251,1);
			SaveSpec_OneBit(textBox292,251,3);
			SaveSpec293(textBox293);
			SaveSpec_OneBit(textBox294,254,2);
			SaveSpec_OneBit(textBox295,51,2);
			SaveSpec_OneBit(textBox296,284,1);
			SaveSpec_OneBit(textBox297,251,1);
			SaveSpec_OneBit(textBox298,35,1);
			SaveSpec299(textBox299);
			SaveSpec299v2(textBox299v2);
			SaveSpec299v3(textBox299v3);
			SaveSpec_OneBit(textBox300,133,3);
			SaveSpec_OneBit(textBox301,62,0);
			SaveSpec302(textBox302);
			SaveSpec_OneBit(textBox303,51,3);
			SaveSpec304(textBox304);
			SaveSpec_OneBit(textBox305,59,3);
			SaveSpec_OneBit(textBox306,72,3);
			SaveSpec_OneBit(textBox307,254,3);
			SaveSpec_OneBit(textBox308,94,0);
			SaveSpec_OneBit(textBox309,94,1);
			SaveSpec310(textBox310);
			SaveSpec311(textBox311);
			SaveSpec_OneBit(textBox312,291,2);
			SaveSpec313(textBox313);
			SaveSpec314(textBox314);
			SaveSpec_OneBit(textBox315,292,0);
			SaveSpec_OneBit(textBox316,292,1);
			SaveSpec_OneBit(textBox317,292,3);
			SaveSpec318(textBox318);
			SaveSpec_OneBit(textBox319,297,0);
			SaveSpec_OneBit(textBox320,297,2);
			SaveSpec321(textBox321);
			SaveSpec_OneBit(textBox322,73,1);
			SaveSpec323(textBox323);
			SaveSpec_OneBit(textBox324,298,1);
			SaveSpec_OneBit(textBox325,298,2);
			SaveSpec_OneBit(textBox326,297,1);
			SaveSpec_OneBit(textBox327,298,3);
			SaveSpec_OneBit(textBox328,299,0);
			SaveSpec_OneBit(textBox329,299,1);
			SaveSpec_OneBit(textBox330,299,2);
			SaveSpec_OneBit(textBox331,300,0);
			SaveSpec_OneBit(textBox332,277,3);
			SaveSpec333(textBox333);
			SaveSpec334(textBox334);
			SaveSpec_OneBit(textBox335,300,2);
			// The v2 boxes write to characters 393 and 394, which are separate from the positions
			// their neighbouring boxes use.
			SaveSpec_OneBit(textBox335v2, 393, 2);
			SaveSpec_OneBit(textBox336,300,3);
			SaveSpec_OneBit(textBox336v2, 393, 3);
			SaveSpec337(textBox337);
			SaveSpec_OneBit(textBox337v2, 394, 0);
			SaveSpec_OneBit(textBox338,301,0);
			SaveSpec_OneBit(textBox338v2, 394, 1);
			SaveSpec339(textBox339);
			SaveSpec_OneBit(textBox339v2, 394, 2);
			SaveSpec_OneBit(textBox340,301,1);
			SaveSpec_OneBit(textBox341,310,0);
			SaveSpec_OneBit(textBox342,310,1);
			SaveSpec_OneBit(textBox343,301,2);
			SaveSpec_OneBit(textBox344,284,2);
			SaveSpec_OneBit(textBox345,310,2);
			SaveSpec346(textBox346);
			SaveSpec_OneBit(textBox347,310,3);
			SaveSpec_OneBit(textBox348,311,0);
			SaveSpec_OneBit(textBox349,260,0);
			SaveSpec_OneBit(textBox350,311,1);
			SaveSpec_OneBit(textBox351,311,2);
			SaveSpec_OneBit(textBox352,311,3);
			SaveSpec_OneBit(textBox353,312,0);
			SaveSpec_OneBit(textBox354,312,3);
			SaveSpec_OneBit(textBox355,312,1);
			SaveSpec_OneBit(textBox356,313,0);
			SaveSpec_OneBit(textBox357,313,1);
			SaveSpec_OneBit(textBox358,318,2);
			SaveSpec_OneBit(textBox359,319,3);
			SaveSpec_OneBit(textBox360,324,0);
			SaveSpec_OneBit(textBox361,279,0);
			SaveSpec_OneBit(textBox362,334,2);
			SaveSpec_OneBit(textBox363,325,2);
			SaveSpec364(textBox364);
			SaveSpec365(textBox365);
			SaveSpec_OneBit(textBox366,337,2);
			SaveSpec367(textBox367);
			SaveSpec_OneBit(textBox368,318,3);
			SaveSpec_OneBit(textBox369,340,0);
			SaveSpec_OneBit(textBox370,325,0);
			SaveSpec371(textBox371);
			SaveSpec_OneBit(textBox372,340,1);
			SaveSpec_OneBit(textBox373,340,3);
			SaveSpec374(textBox374);
			SaveSpec_OneBit(textBox375,346,2);
			SaveSpec_OneBit(textBox376,319,2);
			SaveSpec_OneBit(textBox377,340,2);
			SaveSpec378(textBox378);
			SaveSpec_OneBit(textBox379,347,1);
			SaveSpec_OneBit(textBox380,347,2);
			SaveSpec_OneBit(textBox381,349,1);
			SaveSpec382(textBox382);
			SaveSpec_OneBit(textBox383,351,2);
			SaveSpec_OneBit(textBox384,353,3);
			SaveSpec_OneBit(textBox385,285,3);
			SaveSpec_OneBit(textBox386,334,0);
			SaveSpec_OneBit(textBox387,334,1);
			SaveSpec388(textBox388);
			SaveSpec_OneBit(textBox389,351,3);
			SaveSpec_OneBit(textBox390,352,0);
			SaveSpec_OneBit(textBox391,348,2);
			SaveSpec_OneBit(textBox392,350,1);
			SaveSpec_OneBit(textBox393,352,2);
			SaveSpec394(textBox394);
			SaveSpec_OneBit(textBox395,356,0);
			SaveSpec_OneBit(textBox396,356,1);
			SaveSpec_OneBit(textBox397,356,2);
			SaveSpec_OneBit(textBox398,356,3);
			SaveSpec_OneBit(textBox399,357,0);
			SaveSpec_OneBit(textBox400,357,1);
			SaveSpec_OneBit(textBox401,357,2);
			SaveSpec_OneBit(textBox402,358,0);
			SaveSpec403(textBox403);
			SaveSpec404(textBox404);
			SaveSpec_OneBit(textBox405,359,2);
			SaveSpec_OneBit(textBox406,360,0);
			SaveSpec407(textBox407);
			SaveSpec_OneBit(textBox408,360,2);
			SaveSpec_OneBit(textBox409,359,3);
			SaveSpec_OneBit(textBox410,353,1);
			SaveSpec_OneBit(textBox411,362,2);
			SaveSpec_OneBit(textBox412,270,3);
			SaveSpec_OneBit(textBox413,362,3);
			SaveSpec414(textBox414);
			SaveSpec415(textBox415);
			SaveSpec_OneBit(textBox416,366,0);
			SaveSpec_OneBit(textBox417,363,2);
			SaveSpec_OneBit(textBox418,366,1);
			SaveSpec_OneBit(textBox419,367,0);
			SaveSpec_OneBit(textBox420,367,1);
			SaveSpec_OneBit(textBox421,367,2);
			SaveSpec422(textBox422);
			SaveSpec_OneBit(textBox423,367,3);
			SaveSpec424(textBox424);
			SaveSpec_OneBit(textBox425,369,1);
			SaveSpec_OneBit(textBox426,369,2);
			SaveSpec_OneBit(textBox427,361,1);
			SaveSpec_OneBit(textBox428,370,1);
			SaveSpec429(textBox429);
			SaveSpec430(textBox430);
			SaveSpec_OneBit(textBox431,371,3);
			SaveSpec_OneBit(textBox432,369,3);
			SaveSpec_OneBit(textBox433,373,2);
			SaveSpec_OneBit(textBox434,374,1);
			SaveSpec_OneBit(textBox435,374,2);
			SaveSpec436(textBox436);
			SaveSpec_OneBit(textBox437,380,0);
			// SpecData is updated only when no saver in this pass set FormatErrors. After any
			// failure this method leaves SpecData as it was, while the error marks show which
			// boxes to correct.
			if (FormatErrors == false)SpecDataBits.CopyTo(SpecData,0);
		}

		/// <summary>
		/// Stores a one-bit field. The box must hold 0 or 1, and that value is written to bit BitN
		/// of character CharN. Every failure goes through the shared catch, which marks the box and
		/// raises FormatErrors.
		/// </summary>
		private void SaveSpec_OneBit(TextBox tb,int CharN,int BitN)
		{
			try
			{
				// Clears any mark left from an earlier attempt, so only boxes that fail now show
				// an error.
				errorProvider.SetError(tb,"");
				System.Collections.BitArray BA;
				// Convert.ToInt32 throws on empty text, non-numeric text or a value outside the
				// int range, and each of these ends in the catch below.
				int i=Convert.ToInt32(tb.Text);					
				if(i<0|i>1)throw new Exception();
				// A BitArray built from an int array puts that int's least significant bit at
				// index 0, so for the allowed values Get(0) is true exactly when the box holds 1.
				BA=new System.Collections.BitArray(new int[]{i});
				ChangeSpecBit(CharN,BitN,BA.Get(0));
			}
			catch
			{
				// The same error text is used by every saver in this class.
				errorProvider.SetError(tb,"Ошибка формата");
				// Focus moves only for the first failing box of the pass; FormatErrors is still
				// false at that point, and later failures leave the cursor where it is.
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Stores a five-bit field from 0 to 31. The low four bits fill bits 0 to 3 of character 0,
		/// and the fifth bit spills into bit 0 of character 1.
		/// </summary>
		private void SaveSpec00(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				System.Collections.BitArray BA;
				int i=Convert.ToInt32(tb.Text);					
				// 31 is the largest value that five bits can hold, so every accepted value fits
				// the five positions written below.
				if(i<0|i>31)throw new Exception();
				BA=new System.Collections.BitArray(new int[]{i});
				// Example: 19 is binary 10011, so bits 0 and 1 of character 0 are set, bits 2 and
				// 3 are cleared, and bit 0 of character 1 is set.
				ChangeSpecBit(0,0,BA.Get(0));
				ChangeSpecBit(0,1,BA.Get(1));
				ChangeSpecBit(0,2,BA.Get(2));
				ChangeSpecBit(0,3,BA.Get(3));
				// Only bit 0 of character 1 belongs to this field; bits 1 to 3 are written by
				// SaveSpec01 and by textBox2.
				ChangeSpecBit(1,0,BA.Get(4));
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Stores a three-bit field. The two low bits go to bits 1 and 2 of character 1, and the
		/// third bit goes to a distant character, 228.
		/// </summary>
		private void SaveSpec01(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				System.Collections.BitArray BA;
				int i=Convert.ToInt32(tb.Text);					
				if(i>7)throw new Exception();
				BA=new System.Collections.BitArray(new int[]{i});
				// Example: 5 is binary 101, so bit 1 of character 1 is set, bit 2 is cleared, and
				// bit 0 of character 228 is set.
				ChangeSpecBit(1,1,BA.Get(0));
				ChangeSpecBit(1,2,BA.Get(1));
				ChangeSpecBit(228, 0, BA.Get(2));
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}
						
		/// <summary>
		/// Stores a number of up to ten decimal digits across characters 11 to 20, using the ten
		/// entries GetHalfBytes returns for the text.
		/// </summary>
		private void SaveSpec09(TextBox tb)
		{
			try
			{				
				errorProvider.SetError(tb,"");
				// The number is parsed as Int64 because ten digits can exceed the Int32 maximum of
				// 2147483647. The check rejects negatives and anything beyond ten nines.
				long w=Convert.ToInt64(tb.Text);				
				if(w<0|w>9999999999)throw new Exception();
				// The raw text is passed to GetHalfBytes, and the parsed w is used only for the
				// range check above.
				byte[] bytes=GetHalfBytes(tb.Text,10);
				// Entries are written in reverse order: the last entry, bytes[9], goes to
				// character 11, and the first, bytes[0], goes to character 20.
				ChangeCharN(11,bytes[9]);
				ChangeCharN(12,bytes[8]);
				ChangeCharN(13,bytes[7]);
				ChangeCharN(14,bytes[6]);
				ChangeCharN(15,bytes[5]);
				ChangeCharN(16,bytes[4]);
				ChangeCharN(17,bytes[3]);
				ChangeCharN(18,bytes[2]);
				ChangeCharN(19,bytes[1]);
				ChangeCharN(20,bytes[0]);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Stores a non-negative value in two characters, using the two entries GetHalfBytes
		/// returns for the text.
		/// </summary>
		private void SaveSpec03(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				// The text must parse as an int and must not be negative. No upper limit is
				// checked here.
				if(Convert.ToInt32(tb.Text)<0)throw new Exception();
				byte[] bytes=GetHalfBytes(tb.Text,2);
				// Entries are reversed as in SaveSpec09: bytes[1] goes to the lower character, 2,
				// and bytes[0] to character 3.
				ChangeCharN(2,bytes[1]);
				ChangeCharN(3,bytes[0]);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Same pattern as SaveSpec03: a non-negative int whose two GetHalfBytes entries go in
		/// reverse order into characters 4 and 5.
		/// </summary>
		private void SaveSpec04(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				if(Convert.ToInt32(tb.Text)<0)throw new Exception();
				byte[] bytes=GetHalfBytes(tb.Text,2);
				ChangeCharN(4,bytes[1]);
				ChangeCharN(5,bytes[0]);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Stores one entry from GetHalfBytes in character 6. The text is not parsed first, so this
		/// saver reports an error only if GetHalfBytes or the indexing throws.
		/// </summary>
		private void SaveSpec05(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				byte[] bytes=GetHalfBytes(tb.Text,1);
				ChangeCharN(6,bytes[0]);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Same pattern as SaveSpec03: a non-negative int whose two GetHalfBytes entries go in
		/// reverse order into characters 7 and 8.
		/// </summary>
		private void SaveSpec06(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				if(Convert.ToInt32(tb.Text)<0)throw new Exception();
				byte[] bytes=GetHalfBytes(tb.Text,2);
				ChangeCharN(7,bytes[1]);
				ChangeCharN(8,bytes[0]);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Stores a five-bit field from 0 to 31 in the same layout as SaveSpec00. Bits 0 to 3 go to
		/// character 9, and the fifth bit goes to bit 0 of character 10.
		/// </summary>
		private void SaveSpec07(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				System.Collections.BitArray BA;
				int i=Convert.ToInt32(tb.Text);					
				if(i<0|i>31)throw new Exception();
				BA=new System.Collections.BitArray(new int[]{i});
				ChangeSpecBit(9,0,BA.Get(0));
				ChangeSpecBit(9,1,BA.Get(1));
				ChangeSpecBit(9,2,BA.Get(2));
				ChangeSpecBit(9,3,BA.Get(3));
				// Character 10 is shared with SaveSpec08, which writes only bits 1 to 3, so the
				// two fields never overwrite each other.
				ChangeSpecBit(10,0,BA.Get(4));
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}

		/// <summary>
		/// Maps a choice from 0 to 4 onto bits 1 to 3 of character 10. This is not a binary split:
		/// each of the three bits is written on every call, set or cleared according to the choice.
		/// </summary>
		private void SaveSpec08(TextBox tb)
		{
			try
			{
				errorProvider.SetError(tb,"");
				int i=Convert.ToInt32(tb.Text);					
				if(i>4)throw new Exception();
				// Value to bits: 0 clears all three, 1 sets only bit 1, 2 sets only bit 2, 3 sets
				// only bit 3, and 4 sets bits 2 and 3 together.
				ChangeSpecBit(10,1,i==1);
				// The non-short-circuit | is applied to two bools here, so the result is simply
				// whether the value is 2 or 4.
				ChangeSpecBit(10,2,i==2|i==4);
				ChangeSpecBit(10,3,i==3|i==4);
			}
			catch
			{
				errorProvider.SetError(tb,"Ошибка формата");
				if(!FormatErrors)tb.Focus();
				FormatErrors=true;
			}
		}		
	}
}
