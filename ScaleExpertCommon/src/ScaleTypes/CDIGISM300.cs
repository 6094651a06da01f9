/*
 * Builds one binary PLU record for a scale, sends it, and turns the scale's one-byte reply into a
 * result code. The group-scale entry curPLU is merged with the base PLU record looked up by its
 * ID, and a value on curPLU takes priority over the base record's default. The static Config
 * (spec609, labelFormat, tareDivisor, convertedBarcodeFormat) and Customer steer the encoding.
 * Flag bytes are written first and declare which optional fields follow, so every flag test must
 * match a later write in the same order. On success, and only for the last scale, both records are
 * marked as downloaded.
 */
using System;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes

{
	/// <summary>
	/// Класс весов SM300-SCA
	/// </summary>
	public partial class CDIGISM300 : CScaleType
	{
		/// <summary>
		/// Загрузка одного PLU в весы
		/// </summary>
		/// <param name="curPLU">запись для прибавления</param>
		/// <returns>коды результата: 0 - успех, 266 - неверное количество данных ресурса, -2 - неверное имя файла, -3 - неверный CRC файла, -1 другие ошибки</returns>
		protected virtual int LoadPLU(CGS_PLU curPLU)
		{
			int res = 0;
			// cur is the write position in data, and its final value is the frame length. The
			// header is two command bytes, the four-byte PLU ID at offsets 2–5, and two length
			// bytes at offsets 6–7 that are filled in at the end.
			int cur = 0;

			// f_PLU.Value throws InvalidOperationException when f_PLU is null.
			CPLU plu = refPLU.GetPLUByID(curPLU.f_PLU.Value);

			byte[] data = new byte[10240];
			byte[] namestr = new byte[1024];
			byte[] bflags = new byte[2];
			byte[] qflags = new byte[3];
			byte[] mflags = new byte[8];

			int ret;

			data[cur++] = 0xF1;
			data[cur++] = 0x25;
			CConvertEx.IntToBcd(data, curPLU.GS_PLUID, cur, 4);
			cur += 4;

			// Reserves offsets 6 and 7 for the length, patched after the whole frame is built.
			cur += 2;

			// A PLU whose Weighed value is null or 0 gets bit 0x01. The date and time bits below
			// are set by the same null tests that later decide whether those fields are written.
			if (plu.Weighed == null || plu.Weighed == 0)
				bflags[0] |= 0x01;

			if (plu.SaleByDate != null)
				bflags[0] |= 0x04;

			if (plu.UsedByDate != null)
				bflags[0] |= 0x08;

			if (plu.PackedDate != null)
				bflags[0] |= 0x10;

			if (plu.SaleByTime != null)
				bflags[0] |= 0x20;

			if (plu.PackedTime != null)
				bflags[0] |= 0x40;

			if (plu.InputPackedTime != null && plu.InputPackedTime == 1)
				bflags[0] |= 0x80;

			if (plu.InputSaleByTime != null && plu.InputSaleByTime == 1)
				bflags[1] |= 0x01;

			if (plu.InputPrice != null && plu.InputPrice == 1)
				bflags[1] |= 0x08;

			if (plu.UsePDateForSDate != null && plu.UsePDateForSDate == 1)
				bflags[1] |= 0x10;

			CConvertEx.btstr(data, bflags, cur, 2);
			cur += 2;

			// The Label 1 bit uses the same three-way test as the Label 1 byte written later, so
			// the flag and the field stay in step. Label 2 and barcode format follow the same
			// pattern.
			if (CDIGISM300.Config.labelFormat != null || curPLU.Label1 != null || plu.def_Label1 != null)
				qflags[0] |= 0x01;

			if (curPLU.Label2 != null || plu.def_Label2 != null)
				qflags[0] |= 0x02;

			if (curPLU.BarcodeFormat != null || plu.def_BarcodeFormat != null)
				qflags[0] |= 0x04;

			qflags[0] |= 0x08; //Weight unit

			if (plu.f_GroupPLU != null)
				qflags[0] |= 0x10;

			if (plu.Cost != null)
				qflags[0] |= 0x20;

			if (plu.Tare != null)
				qflags[0] |= 0x40;

			if (plu.Quantity != null)
				qflags[0] |= 0x80;

			if (curPLU.QuanSymbol != null)
				qflags[1] |= 0x01;

			if (curPLU.f_SpecMessage != null || plu.def_SpecMessage != null)
				qflags[1] |= 0x02;

			if (curPLU.f_Ingredient != null || plu.def_Ingredient != null)
				qflags[1] |= 0x04;

			if (curPLU.Name != null)
				qflags[1] |= 0x20;

			if (plu.SpecMessage != null)
				qflags[1] |= 0x40;

			if (plu.Ingredient != null)
				qflags[1] |= 0x80;

			if (plu.SaleByDate != null)
				qflags[2] |= 0x01;

			if (plu.SaleByTime != null)
				qflags[2] |= 0x02;

			if (plu.UsedByDate != null)
				qflags[2] |= 0x04;

			if (plu.PackedDate != null)
				qflags[2] |= 0x08;

			if (plu.PackedTime != null)
				qflags[2] |= 0x10;

			if (curPLU.f_Place != null)
				qflags[2] |= 0x20;

			// The images bit is set if any one of the twenty image slots is filled. When it is
			// set, all ten image bytes are written below.
			if (plu.def_Image1 != null || plu.def_Image2 != null || plu.def_Image3 != null || plu.def_Image4 != null || plu.def_Image5 != null || plu.def_Image6 != null || plu.def_Image7 != null || plu.def_Image8 != null || plu.def_Image9 != null || plu.def_Image10 != null ||
				curPLU.Image1 != null || curPLU.Image2 != null || curPLU.Image3 != null || curPLU.Image4 != null || curPLU.Image5 != null || curPLU.Image6 != null || curPLU.Image7 != null || curPLU.Image8 != null || curPLU.Image9 != null || curPLU.Image10 != null)
				qflags[2] |= 0x40;

			// This bit is always set, matching the four CRC bytes that are always skipped further
			// down.
			qflags[2] |= 0x80; //Data check

			CConvertEx.btstr(data, qflags, cur, 3);
			cur += 3;

			// Price multiplier: spec609 values 0–3 give 1, 10, 100 or 1000, and any other value
			// keeps 100. The Customer check then overrides it with 1.
			int mult = 100; //Spec.609 customer
			switch (CDIGISM300.Config.spec609)
			{
				case 0: mult = 1; break;
				case 1: mult = 10; break;
				case 2: mult = 100; break;
				case 3: mult = 1000; break;
			}

			if (Customer == "Valrolia")
				mult = 1;

			// Example: a price of 12.34 with mult 100 gives 1234. The cast to long truncates any
			// fraction left after multiplying.
			CConvertEx.IntToBcd(data, (long)((curPLU.Extend_Price ?? plu.Price) * mult), cur, 4);
			cur += 4;

			if (CDIGISM300.Config.labelFormat != null)
				data[cur++] = (byte)CDIGISM300.Config.labelFormat;
			else
			{
				// Default labels are sent with 0x10 added, so a default label 2 goes out as 0x12
				// and an explicit label 2 as 0x02.
				if (curPLU.Label1 != null)
					data[cur++] = (byte)curPLU.Label1;
				else if (plu.def_Label1 != null)
					data[cur++] = (byte)(plu.def_Label1 + 0x10);
			}

			if (curPLU.Label2 != null)
				data[cur++] = (byte)curPLU.Label2;
			else if (plu.def_Label2 != null)
				data[cur++] = (byte)(plu.def_Label2 + 0x10);

			if (curPLU.BarcodeFormat != null)
			{
				data[cur++] = (byte)ConvertBarcodeFormat((int)curPLU.BarcodeFormat);
				// convertedBarcodeFormat is shared state that FormatEAN reads in the EAN block
				// below, so it must be set here first. It is reset to 0 when no format applies.
				CDIGISM300.Config.convertedBarcodeFormat = ConvertBarcodeFormat((int)curPLU.BarcodeFormat);
			}
			else if (plu.def_BarcodeFormat != null)
			{
				data[cur++] = (byte)ConvertBarcodeFormat((int)plu.def_BarcodeFormat);
				CDIGISM300.Config.convertedBarcodeFormat = ConvertBarcodeFormat((int)plu.def_BarcodeFormat);
			}
			else
				CDIGISM300.Config.convertedBarcodeFormat = 0;

			//EAN
			if (plu.EAN != null)
			{
				// The EAN field always takes seven bytes: either 0xFF followed by six bytes, or
				// seven bytes when HasBarcodeFlag is set. Without an EAN, the value 1 fills the
				// seven bytes.
				if (!plu.HasBarcodeFlag)
					data[cur++] = 0xFF;

				CConvertEx.IntToBcd(data,
					FormatEAN(plu.EAN, CDIGISM300.Config.convertedBarcodeFormat, curPLU.RightSideBarcode),
					cur,
					plu.HasBarcodeFlag ? 7 : 6);
				cur += plu.HasBarcodeFlag ? 7 : 6;
			}
			else
			{
				CConvertEx.IntToBcd(data, 1, cur, 7);
				cur += 7;
			}

			//Group
			if (plu.f_GroupPLU != null)
			{
				if (curPLU.f_Group != null)
					CConvertEx.IntToBcd(data, (long)curPLU.f_Group, cur, 2);
				// The group field takes two bytes when its flag is set. When there is no group they stay zero.
				cur += 2;
			}

			//Sale by date
			if (plu.SaleByDate != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.SaleByDate, cur, 2);
				cur += 2;
			}

			//Sale by time
			if (plu.SaleByTime != null)
			{
				// Times take two bytes, one byte for the hour and one for the minute.
				CConvertEx.IntToBcd(data, plu.SaleByTime.Value.Hour, cur++, 1);
				CConvertEx.IntToBcd(data, plu.SaleByTime.Value.Minute, cur++, 1);
			}

			//Used by date
			if (plu.UsedByDate != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.UsedByDate, cur, 2);
				cur += 2;
			}

			//Packed date
			if (plu.PackedDate != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.PackedDate, cur, 2);
				cur += 2;
			}

			//Packed time
			if (plu.PackedTime != null)
			{
				CConvertEx.IntToBcd(data, plu.PackedTime.Value.Hour, cur++, 1);
				CConvertEx.IntToBcd(data, plu.PackedTime.Value.Minute, cur++, 1);
			}

			//Cost
			if (plu.Cost != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.Cost, cur, 4);
				cur += 4;
			}

			//Tare
			if (plu.Tare != null)
			{
				int tare = (int)plu.Tare;

				// Если тара в PPW отличается от тары шкалы в количество раз
				if (CDIGISM300.Config.tareDivisor != 1)
				{
					// Rounds to the nearest unit, with halves going up. With tareDivisor 10, tare
					// 1234 becomes 123 and tare 1235 becomes 124.
					tare = tare / CDIGISM300.Config.tareDivisor + (tare % CDIGISM300.Config.tareDivisor >= CDIGISM300.Config.tareDivisor / 2 ? 1 : 0);
				}

				CConvertEx.IntToBcd(data, tare, cur, 2);
				cur += 2;
			}

			//Quantity
			if (plu.Quantity != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.Quantity, cur, 2);
				cur += 2;
			}

			//Quantity symbol
			if (curPLU.QuanSymbol != null)
				CConvertEx.IntToBcd(data, (long)curPLU.QuanSymbol, cur++, 1);

			//Spec message
			if (curPLU.f_SpecMessage != null)
				CConvertEx.IntToBcd(data, (long)curPLU.f_SpecMessage, cur++, 1);
			else if (plu.def_SpecMessage != null)
				CConvertEx.IntToBcd(data, (long)plu.def_SpecMessage, cur++, 1);

			//Ingredient
			if (curPLU.f_Ingredient != null)
				CConvertEx.IntToBcd(data, (long)curPLU.f_Ingredient, cur++, 1);
			else if (plu.def_Ingredient != null)
				CConvertEx.IntToBcd(data, (long)plu.def_Ingredient, cur++, 1);

			//Place
			if (curPLU.f_Place != null)
				CConvertEx.IntToBcd(data, (long)curPLU.f_Place, cur++, 1);

			//Image
			if ((qflags[2] | 0x40) == qflags[2]) //HasImages
			{
				if (curPLU.Image1 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image1, cur, 1);
				else if (plu.def_Image1 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image1, cur, 1);
				// The position advances even for an empty slot, so the image block is always ten
				// bytes and unused slots stay zero.
				cur++;

				if (curPLU.Image2 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image2, cur, 1);
				else if (plu.def_Image2 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image2, cur, 1);
				cur++;

				if (curPLU.Image3 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image3, cur, 1);
				else if (plu.def_Image3 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image3, cur, 1);
				cur++;

				if (curPLU.Image4 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image4, cur, 1);
				else if (plu.def_Image4 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image4, cur, 1);
				cur++;

				if (curPLU.Image5 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image5, cur, 1);
				else if (plu.def_Image5 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image5, cur, 1);
				cur++;

				if (curPLU.Image6 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image6, cur, 1);
				else if (plu.def_Image6 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image6, cur, 1);
				cur++;

				if (curPLU.Image7 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image7, cur, 1);
				else if (plu.def_Image7 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image7, cur, 1);
				cur++;

				if (curPLU.Image8 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image8, cur, 1);
				else if (plu.def_Image8 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image8, cur, 1);
				cur++;

				if (curPLU.Image9 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image9, cur, 1);
				else if (plu.def_Image9 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image9, cur, 1);
				cur++;

				if (curPLU.Image10 != null)
					CConvertEx.IntToBcd(data, (long)curPLU.Image10, cur, 1);
				else if (plu.def_Image10 != null)
						CConvertEx.IntToBcd(data, (long)plu.def_Image10, cur, 1);
				cur++;
			}

			//CRC
			cur += 4;

			//Message
			mflags[2] |= 0x01;
			// mflags[2] bit 0x01 is always set, and each multi-barcode format present adds its own
			// bit.
			if (curPLU.MultiBar1Format != null)
				mflags[2] |= 0x02; //Barcode 1
			if (curPLU.MultiBar2Format != null)
				mflags[2] |= 0x04; //Barcode 2
			if (curPLU.TotalMultiBar1Format != null)
				mflags[2] |= 0x08; //Total Barcode 1
			if (curPLU.TotalMultiBar2Format != null)
				mflags[2] |= 0x10; //Total Barcode 2

			if (plu.container_No != null)
				mflags[6] |= 0x20; //Container n

			CConvertEx.btstr(data, mflags, cur, 8);
			cur += 8;
			// Skips one more byte after the eight message flag bytes, leaving it zero.
			cur++;

			//Wrap multiBar1
			if (curPLU.MultiBar1Format != null)
			{
				// The wrapped barcode is tagged 0x86, and its slot always advances 50 bytes
				// whatever the format string's length.
				data[cur++] = 0x86;
				namestr = GetCodedString(curPLU.MultiBar1Format);
				CConvertEx.btstr(data, namestr, cur, curPLU.MultiBar1Format.Length);
				cur += 50;
			}

			if (curPLU.Name != null)
			{
				string font;
				if (curPLU.Font == null) font = plu.def_Font;
				else font = curPLU.Font;

				// Falls back to the default font when the chosen font has fewer newline-separated
				// lines than the default.
				if (font.Split('\n').Length < plu.def_Font.Split('\n').Length)
					font = plu.def_Font;

				namestr = new byte[412];
				// GetNameString fills namestr and returns the number of bytes used, which is both
				// the copy length and the advance.
				ret = GetNameString(font, curPLU.Name, ref namestr);
				CConvertEx.btstr(data, namestr, cur, ret);
				cur += ret;
			}

			if (plu.Ingredient != null)
			{
				string font;
				if (curPLU.IngredientFont == null) font = plu.def_IngredientFont;
				else font = curPLU.IngredientFont;

				if (font.Split('\n').Length < plu.def_IngredientFont.Split('\n').Length)
					font = plu.def_IngredientFont;

				// The ingredient text uses its own font pair, with the same line-count fallback as
				// the name.
				namestr = new byte[1545];
				ret = GetNameString(font, plu.Ingredient, ref namestr);
				CConvertEx.btstr(data, namestr, cur, ret);
				cur += ret;
			}

			if (plu.SpecMessage != null)
			{
				string font;
				if (curPLU.SpecMessageFont == null) font = plu.def_SpecMessageFont;
				else font = curPLU.SpecMessageFont;

				if (font.Split('\n').Length < plu.def_SpecMessageFont.Split('\n').Length)
					font = plu.def_SpecMessageFont;

				// The special message also uses its own font pair and the same fallback.
				namestr = new byte[3090];
				ret = GetNameString(font, plu.SpecMessage, ref namestr);
				CConvertEx.btstr(data, namestr, cur, ret);
				cur += ret;
			}

			if (plu.container_No != null)
			{
				CConvertEx.IntToBcd(data, (long)plu.container_No, cur, 4);
				cur += 4;
			}

			// Спецсимвол для завершения сообщения
			data[cur++] = 0;

			// The length counts every byte after the two command bytes and is stored high byte
			// first. Example: cur 300 gives 298 = 0x012A, so data[6] = 0x01 and data[7] = 0x2A.
			// Below 256 only data[7] is written, and data[6] stays zero.
			namestr = BitConverter.GetBytes(cur - 2);
			if (cur - 2 >= 0x100)
			{
				data[6] = namestr[1];
				data[7] = namestr[0];
			}
			else
				data[7] = namestr[0];

			// Sends exactly cur bytes of the buffer.
			Write(data, cur, errorCallback);

			bool r = false;

			// The reply is read into namestr. A read that returns 0 is treated as a failure with
			// code -1.
			r = Read(namestr, errorCallback) != 0;

			if (!r)
			{
				res = -1;
			}
			else
			{
				// ответ от весов
				if (namestr[0] == 0x06)
				{
					res = 0;
				}
				else if (namestr[0] == 0xE1)
				{
					res = -2;
				}
				else if (namestr[0] == 0xE2)
				{
					res = 266;
				}
				else if (namestr[0] == 0xE3)
				{
					res = -3;
				}
				else
				{
					res = -1;
				}
			}


			if (res == 0)
			{
				// When isLastScale is false, neither record is touched, so both stay pending until
				// the last scale in the run accepts the PLU.
				if (isLastScale)
				{
					curPLU.Download = 0;
					curPLU.Downloaded = 1;
					ScaleReference.UpdateGS_PLU(curPLU);
					plu.Updated = 0;
					refPLU.UpdatePLU(plu, plu.PLUID, false, ScaleReference, errorCallback);
				}
			}
			else
			{
				// Every non-zero result is logged with the PLU ID and its code before being
				// returned.
				WriteToLog(" - PLU №" + curPLU.GS_PLUID + " загружен с ошибкой " + res, false);
			}

			return res;
		}
	}
}
