/*
 * Builds binary download blocks for this scale type and sends them, one method per kind of item:
 * PLU, preset key, clerk, shop, text, advert, ingredient, special message and logo. Each block
 * starts with 0xF1 and a type code, then a four-byte item number, a two-byte length and the item's
 * fields. It is sent with Write, and one reply byte read with Read is mapped to a result (6 gives
 * 0, anything else a nonzero code). Most methods first load the item's master record from a
 * reference object over connection. On success, and only when isLastScale is set, the group entry
 * is saved through ScaleReference with Download cleared. Two methods send nothing and return 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ScaleExpertCommon.BusinessEntities;
using System.IO;
using System.Drawing;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using Microsoft.SqlServer.Server;
using System.Security.Policy;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.Data;
using System.Data.SqlClient;
using System.Data;
using ScaleExpertCommon.References;


namespace ScaleExpertCommon.ScaleTypes
{
	public partial class CDIGISM300 : CScaleType
	{
		/// <summary>
		/// Builds the PLU block (type 0x25) in a 10 KB buffer. It holds the header, three groups of
		/// flag bytes saying which optional fields follow, then the numeric fields in flag order,
		/// the encoded barcode text, the name, ingredient and special-message texts, and a closing
		/// zero. Each field is written at iLen and iLen is then advanced by the field's width.
		/// Writing a field without its advance, or advancing without writing, shifts every later
		/// byte. curProd is looked up in refPLU by the entry's f_PLU.
		/// </summary>
		protected int LoadPLUOBI( CGS_PLU curPLU ) {
			int iResult = 0;
			int iLen = 0;
			BusinessEntities.CPLU curProd = refPLU.GetPLUByID( curPLU.f_PLU.Value );
			byte[] buffBlk = new byte[ 10 * 1024 ];
			byte[] byString = new byte[ 1024 ];
			byte[] byFlags1 = new byte[ 2 ];
			byte[] byFlags2 = new byte[ 3 ];
			byte[] byF3 = new byte[ 4 ];
			byte[] byFlags3 = new byte[ 8 ];
			int iNameLen = 0;

		    // The two command bytes come first; offsets 6 and 7 are skipped now and filled with
		    // the length at the end.
		    buffBlk[iLen++] = 0xf1;
			buffBlk[iLen++] = 0x25;

			// PLU идентификатор
			CConvertEx.IntToBcd( buffBlk, curPLU.GS_PLUID, iLen, 4 );
			iLen += 4;
			// Длина блока, потом посчитаем

			// по весу/поштучно
			iLen += 2;
			// Bit 1 of the first flag byte marks a piece-counted item: it is set when Weighed is
			// null or 0.
			if( curProd.Weighed == null || curProd.Weighed.Value == 0 )
				byFlags1[0] |= 1;

			// Срок годности
			if( curProd.SaleByDate != null )
				byFlags1[0] |= 4;

			// Bits 4, 8, 16, 32 and 64 of byte 0 record which date and time values exist. The same
			// presence tests are repeated in the third byte of byFlags2 and decide whether each
			// value's bytes are written below.
			if( curProd.UsedByDate != null )
				byFlags1[0] |= 8;

			if( curProd.PackedDate != null )
				byFlags1[0] |= 16;

			// Срок годности
			if( curProd.SaleByTime != null )
				byFlags1[0] |= 32;
			if( curProd.PackedTime != null )
				byFlags1[0] |= 64;

			// The Input… and UsePDateForSDate values set their bit only when equal to 1; null or
			// any other value leaves it clear.
			if ( curProd.InputPackedTime != null )
			{
				if ( curProd.InputPackedTime.Value == 1 )
				{
					byFlags1[0] |= 128;
				}
			}

			if ( curProd.InputSaleByTime != null )
			{
				if ( curProd.InputSaleByTime.Value == 1)
				{
					byFlags1[1] |= 1;
				}
			}
			if ( curProd.InputPrice != null )
			{
				if ( curProd.InputPrice.Value == 1 )
				{
					byFlags1[1] |= 8;
				}
			}
			if ( curProd.UsePDateForSDate != null )
			{
				if ( curProd.UsePDateForSDate.Value == 1 )
				{
					byFlags1[1] |= 16;
				}
			}
			// Both flag bytes are copied at iLen. For example, Weighed null plus a PackedDate
			// gives byte 0 = 1 | 16 = 0x11.
			CConvertEx.btstr( buffBlk, byFlags1, iLen, 2 );
			iLen += 2;

			// Следующие флаги
			if ( Config.labelFormat != null || curPLU.Label1 != null || curProd.def_Label1 != null )
				byFlags2[0] |= 1;
			// Label 1 (bit 1), label 2 (bit 2) and barcode format (bit 4) use the same null tests
			// as their one-byte writes after the price, so each flag and its byte appear or vanish
			// together.
			if ( curPLU.Label2 != null || curProd.def_Label2 != null )
				byFlags2[0] |= 2;
			if( curPLU.BarcodeFormat != null || curProd.def_BarcodeFormat != null )
				byFlags2[0] |= 4;
            // Bit 8 is set unconditionally. The 7-byte barcode number written after the barcode
            // format is also always present, holding 1 when EAN is null.
            byFlags2[0] |= 8;
			if( curProd.f_GroupPLU != null )
				byFlags2[0] |= 16;
			if( curProd.Cost != null )
				byFlags2[0] |= 32;
			if( curProd.Tare != null )
				byFlags2[0] |= 64;
			if( curProd.Quantity != null )
				byFlags2[0] |= 128;

			// Следующие флаги
			if( curPLU.QuanSymbol != null )
				byFlags2[1] |= 1;
			// Special-message and ingredient numbers come from the entry or the product default,
			// matching the one-byte writes below. Bits 32, 64 and 128 announce the name,
			// special-message text and ingredient text appended at the end.
			if( curPLU.f_SpecMessage != null || curProd.def_SpecMessage != null )
				byFlags2[1] |= 2;
			if( curPLU.f_Ingredient != null || curProd.def_Ingredient != null )
				byFlags2[1] |= 4;
			if( curPLU.Name != null )
				byFlags2[1] |= 32;
			if( curProd.SpecMessage != null )
				byFlags2[1] |= 64;
			if( curProd.Ingredient != null )
				byFlags2[1] |= 128;

			// Следующие флаги
			if( curProd.SaleByDate != null )
				byFlags2[2] |= 1;
			if( curProd.SaleByTime != null )
				byFlags2[2] |= 2;
			if( curProd.UsedByDate != null )
				byFlags2[2] |= 4;
			if( curProd.PackedDate != null )
				byFlags2[2] |= 8;
			if( curProd.PackedTime != null )
				byFlags2[2] |= 16;
			if( curPLU.f_Place != null )
				byFlags2[2] |= 32;
			// Bit 32 above marks the place byte; bit 128 of this byte is always set.
			byFlags2[2] |= 128;

			CConvertEx.btstr( buffBlk, byFlags2, iLen, 3 );
			iLen += 3;

			// Блок 2
			// Цена с точкой
			int iFactor = 100; // !!! = 10 ^ порядок    
			// Price is scaled by iFactor and truncated to a whole number before the 4-byte write,
			// e.g. 12.5 × 100 = 1250.
			CConvertEx.IntToBcd( buffBlk, (long)( curProd.Price * iFactor ), iLen, 4 );
			iLen += 4;

            // A Config.labelFormat value is sent as is and wins. Otherwise the entry's Label1,
            // then the product default, is sent with 16 added (label 2 becomes 18). If all three
            // are null, no byte is written.
            if ( Config.labelFormat != null )
				buffBlk[iLen++] = (byte)( Config.labelFormat.Value);
			else if( curPLU.Label1 != null )
				buffBlk[iLen++] = (byte)( curPLU.Label1.Value + 16);
			else if( curProd.def_Label1 != null )
				buffBlk[iLen++] = (byte)( curProd.def_Label1.Value + 16);
			// Label 2 follows the same rule: the entry's value first, then the default, each plus
			// 16, and no byte if both are null.
			if( curPLU.Label2 != null )
				buffBlk[iLen++] = (byte)( curPLU.Label2.Value + 16);
			else if( curProd.def_Label2 != null )
				buffBlk[iLen++] = (byte)( curProd.def_Label2.Value + 16);
		// The converted format is kept in Config.convertedBarcodeFormat because it is passed to
		// FormatEAN next. This must run before the EAN field. The else branch resets it to 0, so a
		// value left in the shared Config from an earlier PLU is not reused.
		if( curPLU.BarcodeFormat != null )
		{
			buffBlk[iLen++] = (byte) ConvertBarcodeFormat(curPLU.BarcodeFormat.Value);
			Config.convertedBarcodeFormat=ConvertBarcodeFormat(curPLU.BarcodeFormat.Value);
		}
		else if( curProd.def_BarcodeFormat != null )
		{
			buffBlk[iLen++] = (byte) ConvertBarcodeFormat(curProd.def_BarcodeFormat.Value);
			Config.convertedBarcodeFormat= ConvertBarcodeFormat(curProd.def_BarcodeFormat.Value);
		}
		else
			Config.convertedBarcodeFormat = 0;
		// Without an EAN the 7-byte field holds 1, so it is present in both branches.
		if (curProd.EAN != null)
		{
			CConvertEx.IntToBcd(buffBlk, FormatEAN(curProd.EAN, Config.convertedBarcodeFormat, curPLU.RightSideBarcode), iLen, 7);
			iLen += 7;
		}
		else
		{
			CConvertEx.IntToBcd(buffBlk, 1, iLen, 7);
			iLen += 7;
		}

			// Группа
			if( curProd.f_GroupPLU != null ) {
				// The 2-byte group slot exists whenever the product has f_GroupPLU, but it is
				// filled only when the entry has f_Group; otherwise it stays zero from the new
				// buffer.
				if( curPLU.f_Group != null )
					CConvertEx.IntToBcd( buffBlk, curPLU.f_Group.Value, iLen, 2 );
				iLen += 2;
			}

			// Срок годности
			if( curProd.SaleByDate != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.SaleByDate.Value, iLen, 2 );
				iLen += 2;                            
			}
			// Each time takes one byte for the hour and one for the minute, e.g. 14:05 gives 14
			// then 5; each date takes two bytes.
			if ( curProd.SaleByTime != null ) {
				DateTime tm = curProd.SaleByTime.Value;
				int h = tm.Hour;
				int m = tm.Minute;
				CConvertEx.IntToBcd( buffBlk, tm.Hour, iLen++, 1 );
				CConvertEx.IntToBcd( buffBlk, tm.Minute, iLen++, 1 );
			}
			if( curProd.UsedByDate != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.UsedByDate.Value, iLen, 2 );
				iLen += 2;
			}
			if( curProd.PackedDate != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.PackedDate.Value, iLen, 2 );
				iLen += 2;
			}
			if ( curProd.PackedTime != null ) {
				DateTime tm = curProd.PackedTime.Value;
				int h = tm.Hour;
				int m = tm.Minute;
				CConvertEx.IntToBcd( buffBlk, tm.Hour, iLen++, 1 );
				CConvertEx.IntToBcd( buffBlk, tm.Minute, iLen++, 1 );
			}

			// Себестоимость
			if( curProd.Cost != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.Cost.Value, iLen, 4 );
				iLen += 4;
			}

			// Тара
			if( curProd.Tare != null )
			{	// !!! = порядок с точкой    
				// Tare is cast to int. When tareDivisor isn't 1, it is divided with rounding half
				// up: with divisor 10, 125 gives 12 + 1 = 13 and 124 gives 12.
				int iTareValue = (int)curProd.Tare.Value;
				if ( Config.tareDivisor != 1 )
				{
					iTareValue = (iTareValue / Config.tareDivisor) + ( (iTareValue % Config.tareDivisor >= Config.tareDivisor / 2) ? 1 : 0 );
				}
				CConvertEx.IntToBcd( buffBlk, iTareValue, iLen, 2 );
				iLen += 2;
			}

			// Количество
			if( curProd.Quantity != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.Quantity.Value, iLen, 2 );
				iLen += 2;
			}

			// Доп значения
			if( curPLU.QuanSymbol != null )
				CConvertEx.IntToBcd( buffBlk, curPLU.QuanSymbol.Value, iLen++, 1 );

			// Each of these is one byte, written only when present, and the entry's value takes
			// priority over the product default.
			if( curPLU.f_SpecMessage != null ) {
				CConvertEx.IntToBcd( buffBlk, curPLU.f_SpecMessage.Value, iLen++, 1 );
			}
			else if( curProd.def_SpecMessage != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.def_SpecMessage.Value, iLen++, 1 );
			}

			if( curPLU.f_Ingredient != null ) {
				CConvertEx.IntToBcd( buffBlk, curPLU.f_Ingredient.Value, iLen++, 1 );
			}
			else if( curProd.def_Ingredient != null ) {
				CConvertEx.IntToBcd( buffBlk, curProd.def_Ingredient.Value, iLen++, 1 );
			}
            // The place byte is written only when f_Place is set, matching flag bit 32 of the
            // third flag byte.
            if (curPLU.f_Place != null)
            {
                CConvertEx.IntToBcd(buffBlk, curPLU.f_Place.Value, iLen++, 1);
            }
            // У последних четырех байт остаются термины Поставщика под символы
            iLen += 4;
                        // iLen was moved past four bytes that stay zero. The eight flag bytes that
                        // follow are zero apart from byte 2.
                        byFlags3[2] |= 0x02; // Печать штрихкода на этикетке обязательна
			CConvertEx.btstr( buffBlk, byFlags3, iLen, 8 );
			iLen += 8;

			// Barcode text goes in as marker byte 0x86, then the encoded EAN copied for EAN.Length
			// bytes inside a fixed 50-byte field, so shorter codes leave trailing zeros. byString
			// is then replaced with a fresh 1024-byte buffer for GetNameString.
			if( curProd.EAN != null ) {
				buffBlk[iLen++] = 0x86;
				byString = GetCodedString( curProd.EAN );
				CConvertEx.btstr( buffBlk, byString, iLen, curProd.EAN.Length );
                iLen += 50;
                byString = new byte[1024];
			}
			if( curPLU.Name != null ) {
				// The font is the entry's own, else the product default. If the chosen font text
				// has fewer newline-separated lines than the default, the default is used instead;
				// a one-line font against a three-line default falls back. GetNameString returns
				// the byte count it filled, which sets both the copy length and the advance.
				string NameFont = curPLU.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curPLU.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// The ingredient text uses the same font fallback, with the entry's IngredientFont
			// checked against def_IngredientFont.
			if( curProd.Ingredient != null ) {
				string IngredientFont = curPLU.IngredientFont;
				if( IngredientFont == null ) IngredientFont = curProd.def_IngredientFont;
				if ((IngredientFont.Split('\n')).Length < (curProd.def_IngredientFont.Split('\n')).Length) IngredientFont = curProd.def_IngredientFont;
				iNameLen = GetNameString( IngredientFont, curProd.Ingredient, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// The special-message text uses the same font fallback with the message font pair.
			if( curProd.SpecMessage != null ) {
				string SpecMessFont = curPLU.SpecMessageFont;
				if( SpecMessFont == null ) SpecMessFont = curProd.def_SpecMessageFont;
				if ((SpecMessFont.Split('\n')).Length < (curProd.def_SpecMessageFont.Split('\n')).Length) SpecMessFont = curProd.def_SpecMessageFont;
				iNameLen = GetNameString( SpecMessFont, curProd.SpecMessage, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}
			// The closing zero byte is counted in the length written next.
			buffBlk[iLen++] = 0;

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			// The length counts every byte after the two command bytes. On a little-endian machine
			// BitConverter gives the low byte first, so offset 6 gets the high byte and offset 7
			// the low one. For example, iLen 300 gives 298 = 0x012A, sent as 0x01, 0x2A. Under 256
			// only byte 7 is set and byte 6 stays zero.
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];

			// Only the first iLen bytes of the 10 KB buffer are sent.
			Write( buffBlk, iLen, errorCallback );

			// The result comes from one reply byte: nothing read gives -1, 6 gives 0, 0xE2 gives
			// 266, 0xE1 gives -2, 0xE3 gives -3, and any other byte gives -1.
			if (Read(byString, errorCallback) == 0) iResult = -1;
			else if (byString[0] == 6) iResult = 0;
			else if (byString[0] == 0xE2) iResult = 266;
			else if (byString[0] == 0xE1) iResult = -2;
			else if (byString[0] == 0xE3) iResult = -3;
			else iResult = -1;

			// Only on success and on the last scale is the entry marked with Download 0 and
			// Downloaded 1, and the product's Updated reset to 0. On other scales both records
			// stay unchanged. Any failure is logged with the GS_PLUID.
			if( iResult == 0 ) {
				if( isLastScale ) {
					curPLU.Download = 0;
					curPLU.Downloaded = 1;
					ScaleReference.UpdateGS_PLU( curPLU );
					curProd.Updated = 0;
					refPLU.UpdatePLU( curProd, curProd.PLUID, false, ScaleReference, errorCallback );
				}
			}
			else
				WriteToLog( " - PLU №" + curPLU.GS_PLUID.ToString() + " загружен с ошибкой " + iResult.ToString(), false );

			return iResult;
		}

	    /// <summary>
	    /// Sends a fixed 46-byte key block (type 0x41) holding the key number, length 44, the
	    /// assigned PLU number and then zeros. A key with no f_GS_PLU returns -1 before anything is
	    /// written. Reply handling matches the PLU block, except that 0xE2 gives 226. Only failures
	    /// are logged, and no record is updated.
	    /// </summary>
	    protected virtual int LoadPresetKey(CKey curKey)
	    {
	        var result = 0;
	        var iLen = 0;
	        var buffBlk = new byte[64];
            var byString = new byte[64];

            buffBlk[iLen++] = 0xF1;
	        buffBlk[iLen++] = 0x41;

	        // Номер кнопки
	        CConvertEx.IntToBcd(buffBlk, curKey.KeyID, iLen, 4);
	        iLen += 4;

	        // Длина блока (44)
	        buffBlk[7] = 0x2C;
	        // The length is fixed rather than computed: 44 bytes after the command bytes make the
	        // 46 sent; byte 6 stays zero.
	        iLen += 2;

	        if (curKey.f_GS_PLU != null) // Продукт
	        {
	            CConvertEx.IntToBcd(buffBlk, curKey.f_GS_PLU.Value, iLen, 4);
	            iLen += 4;
	        }
	        else
	            // Не установленная кнопка
	            return -1;

	        // Обнуляем останльные поля блока
	        buffBlk[12] = 0;
	        buffBlk[13] = 0;
	        // Setting iLen to 46 sends bytes 12 to 45, all still zero from the new array, as the
	        // rest of the block.
	        iLen = 46;

	        Write(buffBlk, iLen, errorCallback);

	        if (Read(byString, errorCallback) == 0) result = -1;
	        else if (byString[0] == 0x06) result = 0;
	        else if (byString[0] == 0xE2) result = 226; // Soft error
	        else if (byString[0] == 0xE1) result = -2; // Soft error
	        else if (byString[0] == 0xE3) result = -3; // Soft error
	        else result = -1;

	        if (result != 0)
	        {
	            WriteToLog(string.Format(" - Кнопка №{0} загружена с ошибкой {1}", curKey.KeyID, result),
	                false);
	        }

	        return result;
	    }


	    /// <summary>
	    /// Sends a clerk block (type 0x44) of fixed length 42: the clerk number, a 16-byte name,
	    /// fixed settings and a fixed value in the password field. A new CClerkReference is loaded
	    /// from connection on each call to find the master record by f_Clerk. Here 0xE2 has no
	    /// mapping and gives -1, and success is logged as well as failure.
	    /// </summary>
	    protected virtual int LoadClerk(CGS_Clerk curClerk)
	    {
	        var result = 0;
	        var iLen = 0;
            var buffBlk = new byte[10 * 1024];
            var byString = new byte[1024];
            var refClerks = new CClerkReference();
            refClerks.Load(connection);
            var refClerk = refClerks.GetClerkByID(curClerk.f_Clerk);

	        buffBlk[iLen++] = 0xF1;
	        buffBlk[iLen++] = 0x44;

	        // Номер продавца
	        long clerkId = 150000 + refClerk.ClerkID;
	        // The number sent is the master ClerkID offset by 150000, e.g. ClerkID 7 becomes
	        // 150007.
	        CConvertEx.IntToBcd(buffBlk, clerkId, iLen, 4);
	        iLen += 4;

	        // Длина блока (42)
	        buffBlk[7] = 0x2A;
	        // 42 = 4 (number) + 2 (length) + 16 (name) + 1 + 1 + 4 + 4 + 1 + 1 + 4 + 4 for the
	        // fields below, so 44 bytes are sent in total.
	        iLen += 2;

	        // Имя
	        var name = curClerk.Name;
	        // The encoded name is cut to 16 bytes. A shorter name leaves the rest of its field
	        // zero, because iLen always advances by 16.
	        byString = GetCodedString(name);
	        // Обрезаем
	        if (byString.Length > 16)
	            System.Array.Resize(ref byString, 16);

	        CConvertEx.btstr(buffBlk, byString, iLen, byString.Length);
	        iLen += 16;

	        // speed
	        CConvertEx.IntToBcd(buffBlk, 0, iLen++, 1);

	        // flags
	        CConvertEx.IntToBcd(buffBlk, 7, iLen++, 1);

	        // если 0, то скрыт

	        // UserLevels
	        CConvertEx.IntToBcd(buffBlk, 0, iLen, 4);
	        iLen += 4;

	        // доступ к файлам ??
	        CConvertEx.IntToBcd(buffBlk, 0, iLen, 4);
	        iLen += 4;

	        // число выводимых по сигналу ТА
	        CConvertEx.IntToBcd(buffBlk, 0, iLen++, 1);
	        // тип вывода числа
	        CConvertEx.IntToBcd(buffBlk, 0, iLen++, 1);
	        CConvertEx.IntToBcd(buffBlk, 0, iLen, 4);
	        iLen += 4;

	        // Пароль входа
	        CConvertEx.IntToBcd(buffBlk, 99999, iLen, 4);
	        iLen += 4;

	        Write(buffBlk, iLen, errorCallback);

	        if (Read(byString, errorCallback) == 0)
	            result = -1;
	        else if (byString[0] == 6)
	            result = 0;
	        else if (byString[0] == 0xE1)
	            result = -2;
	        else if (byString[0] == 0xE3)
	            result = -3;
	        else
	            result = -1;

	        // Изменение состояния ПЛУ
	        if (result == 0)
	        {
	            // Последний экз. этого продукта в этой группе
	            if (isLastScale)
	            {
	                // Download is cleared only on the last scale; the log line is written on every
	                // success.
	                curClerk.Download = 0;
	                ScaleReference.UpdateGS_Clerk(curClerk);
	            }
                WriteToLog(" - Загружен продавец №" + curClerk.GS_ClerkID.ToString(), false);
	        }
	        else
	            WriteToLog(string.Format(" - Продавец №{0} загружен с ошибкой {1}", curClerk.GS_ClerkID, result), false);

	        return result;
	    }

        /// <summary>
        /// Returns the success code 0 without building or writing any block.
        /// </summary>
        protected int LoadScrollMessage(CGS_ScrollMessage curScrollMessage)
	    {
            return 0;
	    }

	    /// <summary>
	    /// Sends the shop's name (type 0x3D) after a two-byte print count written as 0. The name is
	    /// looked up by f_Shop in a freshly loaded CShopReference. If the master record has no
	    /// Name, only the 10-byte header is sent, with length 8. Reply 0xE2 has no mapping and
	    /// gives -1.
	    /// </summary>
	    protected int LoadShop(CGS_Shop curShop)
		{
			int iResult = 0;
			int iLen = 0;
			var refShop = new CShopReference();
			refShop.Load(connection);
			ScaleExpertCommon.BusinessEntities.CShop curProd = refShop.GetShopByID(curShop.f_Shop);
			byte[] buffBlk = new byte[1024];
			byte[] byString = new byte[1024];

			buffBlk[iLen++] = 0xF1;
			buffBlk[iLen++] = 0x3D;

			// Номер магазина
			CConvertEx.IntToBcd( buffBlk, curShop.f_Shop, iLen, 4 );
			iLen += 4;

			// Длина блока, потом посчитаем
			iLen += 2;

			// Количество байт для печати
			CConvertEx.IntToBcd( buffBlk, 0, iLen, 2 );
			iLen += 2;

			// Имя
			int iNameLen;
			// The font choice is the same as for the PLU name: the entry's font, else the default,
			// and the default again if the chosen one has fewer lines.
			if( curProd.Name != null ) {
				string NameFont = curShop.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curProd.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			// The length is written high byte first as in the PLU block. For example, a 40-byte
			// name gives iLen 50 and length 48, stored in byte 7 alone.
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];
			Write( buffBlk, iLen, errorCallback );

			if (Read(byString, errorCallback) == 0) iResult = -1;
			else if (byString[0] == 6) iResult = 0;
			else if (byString[0] == 0xE1) iResult = -2;
			else if (byString[0] == 0xE3) iResult = -3;
			else iResult = -1;

			// Изменение состояния ПЛУ
			if( iResult == 0 ) {
				// Последний экз. этого продукта в этой группе
				if( isLastScale ) {
					curShop.Download = 0;
					ScaleReference.UpdateGS_Shop( curShop );
				}
				WriteToLog(" - Загружен магазин №" + curShop.GS_ShopID.ToString(), false);
			}
			else
				WriteToLog(string.Format(" - Магазин №{0} загружен с ошибкой {1}", curShop.GS_ShopID, iResult), false);

			return iResult;
		}

		/// <summary>
		/// Text block (type 0x38) carrying the text's name. The print-count bytes are skipped and
		/// stay zero from the new buffer. Here 0xE2 maps to 226, and only failures are logged.
		/// </summary>
		protected int LoadText( CGS_Text curText ) {
			int iResult = 0;
			int iLen = 0;
			var refText = new CTextReference();
			refText.Load(connection);
			BusinessEntities.CText curProd = refText.GetTextByID( curText.f_Text );
			byte[] buffBlk = new byte[ 1024 ];
			byte[] byString = new byte[ 1024 ];

			buffBlk[iLen++] = 0xF1;
			buffBlk[iLen++] = 0x38;

			// Номер текста
			CConvertEx.IntToBcd( buffBlk, curText.f_Text, iLen, 4 );
			iLen += 4;

			// Длина блока, потом посчитаем
			iLen += 2;

			// Количество байт для печати
			iLen += 2;

			// Имя
			int iNameLen;
			if( curProd.Name != null ) {
				string NameFont = curText.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curProd.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];
			Write( buffBlk, iLen, errorCallback );

			if( Read( byString, errorCallback ) == 0 ) iResult = -1;
			else if( byString[ 0 ] == 6 ) iResult = 0;
			else if (byString[0] == 0xE2) iResult = 226;
			else if( byString[ 0 ] == 0xE1 ) iResult = -2;
			else if( byString[ 0 ] == 0xE3 ) iResult = -3;
			else iResult = -1;

			// Изменение состояния ПЛУ
			if( iResult == 0 ) {
				// Последний экз. этого продукта в этой группе
				if( isLastScale ) {
					curText.Download = 0;
					ScaleReference.UpdateGS_Text( curText );
				}
			}
			else
				WriteToLog(string.Format(" - Текст №{0} загружен с ошибкой {1}", curText.GS_TextID, iResult), false);

			return iResult;
		}

		/// <summary>
		/// Advert block (type 0x3C) with the same layout as the shop block: number, length, a zero
		/// print count and the name. Reply 0xE2 gives -1.
		/// </summary>
		protected int LoadAdvert( CGS_Advert curAdvert ) {
			int iResult = 0;
			int iLen = 0;
			var refAdvert = new CAdvertReference();
			refAdvert.Load(connection);
			BusinessEntities.CAdvert curProd = refAdvert.GetAdvertByID( curAdvert.f_Advert );
			byte[] buffBlk = new byte[ 1024 ];
			byte[] byString = new byte[ 1024 ];

			buffBlk[iLen++] = 0xF1;
			buffBlk[iLen++] = 0x3C;

			// Номер рекламы
			CConvertEx.IntToBcd( buffBlk, curAdvert.f_Advert, iLen, 4 );
			iLen += 4;

			// Длина блока, потом посчитаем
			iLen += 2;

			// Количество байт для печати
			CConvertEx.IntToBcd( buffBlk, 0, iLen, 2 );
			iLen += 2;

			// Имя
			int iNameLen;
			if( curProd.Name != null ) {
				string NameFont = curAdvert.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curProd.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];
			Write( buffBlk, iLen, errorCallback );

			if( Read( byString, errorCallback ) == 0 ) iResult = -1;
			else if( byString[ 0 ] == 6 ) iResult = 0;
			else if( byString[ 0 ] == 0xE1 ) iResult = -2;
			else if( byString[ 0 ] == 0xE3 ) iResult = -3;
			else iResult = -1;

			// Изменение состояния ПЛУ
			if( iResult == 0 ) {
				// Последний экз. этого продукта в этой группе
				if( isLastScale ) {
					curAdvert.Download = 0;
					ScaleReference.UpdateGS_Advert( curAdvert );
				}
				WriteToLog(" - Загружена реклама №" + curAdvert.GS_AdvertID.ToString(), false);
			}
			else
				WriteToLog(string.Format(" - Реклама №{0} загружена с ошибкой {1}", curAdvert.GS_AdvertID, iResult), false);

			return iResult;
		}

		/// <summary>
		/// Ingredient block (type 0x3A): number, length, two print-count bytes left zero, and the
		/// ingredient's name with the usual font fallback.
		/// </summary>
		protected int LoadIngredient( CGS_Ingredient curIngredient ) {
			int iResult = 0;
			int iLen = 0;
			var refIngredient = new CIngredientReference();
			refIngredient.Load(connection);
			BusinessEntities.CIngredient curProd = refIngredient.GetIngredientByID( curIngredient.f_Ingredient );
			byte[] buffBlk = new byte[ 1024 ];
			byte[] byString = new byte[ 1024 ];

			buffBlk[iLen++] = 0xF1;
			buffBlk[iLen++] = 0x3A;

			// Номер ингредиента
			CConvertEx.IntToBcd( buffBlk, curIngredient.f_Ingredient, iLen, 4 );
			iLen += 4;

			// Длина блока, потом посчитаем
			iLen += 2;

			// Количество байт для печати
			iLen += 2;

			// Имя
			int iNameLen;
			if( curProd.Name != null ) {
				string NameFont = curIngredient.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curProd.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];
			Write( buffBlk, iLen, errorCallback );

			if( Read( byString, errorCallback ) == 0 ) iResult = -1;
			else if( byString[ 0 ] == 6 ) iResult = 0;
			else if( byString[ 0 ] == 0xE1 ) iResult = -2;
			else if( byString[ 0 ] == 0xE3 ) iResult = -3;
			else iResult = -1;

			// Изменение состояния ПЛУ
			if( iResult == 0 ) {
				// Последний экз. этого продукта в этой группе
				if( isLastScale ) {
					curIngredient.Download = 0;
					ScaleReference.UpdateGS_Ingredient( curIngredient );
				}
				WriteToLog(" - Загружен ингредиент №" + curIngredient.GS_IngredientID.ToString(), false);
			}
			else
				WriteToLog(string.Format(" - Ингредиент №{0} загружен с ошибкой {1}", curIngredient.GS_IngredientID, iResult), false);

			return iResult;
		}

        
		/// <summary>
		/// Returns the success code 0 without building or writing any block.
		/// </summary>
		protected int LoadPlace(CGS_Place curPlace)
		{
            return 0;
		}

		/// <summary>
		/// Special-message block (type 0x3B), laid out like the ingredient block, with the
		/// print-count bytes left zero.
		/// </summary>
		protected int LoadMessage( CGS_Message curMessage ) {
			int iResult = 0;
			int iLen = 0;
			var refMessage = new CMessageReference();
			refMessage.Load(connection);
			BusinessEntities.CMessage curProd = refMessage.GetMessageByID( curMessage.f_Message );
			byte[] buffBlk = new byte[ 1024 ];
			byte[] byString = new byte[ 1024 ];

			buffBlk[iLen++] = 0xF1;
			buffBlk[iLen++] = 0x3B;

			// Номер сообщения
			CConvertEx.IntToBcd( buffBlk, curMessage.f_Message, iLen, 4 );
			iLen += 4;

			// Длина блока, потом посчитаем
			iLen += 2;

			// Количество байт для печати
			iLen += 2;

			// Имя
			int iNameLen;
			if( curProd.Name != null ) {
				string NameFont = curMessage.Font;
				if( NameFont == null ) NameFont = curProd.def_Font;
				if ((NameFont.Split('\n')).Length < (curProd.def_Font.Split('\n')).Length) NameFont = curProd.def_Font;
				iNameLen = GetNameString( NameFont, curProd.Name, ref byString );
				CConvertEx.btstr( buffBlk, byString, iLen, iNameLen );
				iLen += iNameLen;
			}

			// Запись длины в заголовок
			byString = BitConverter.GetBytes( iLen - 2 );
			if ( iLen - 2 >= 256 )
			{
				buffBlk[6] = byString[1];
				buffBlk[7] = byString[0];
			}
			else
				buffBlk[7] = byString[0];
			Write( buffBlk, iLen, errorCallback );
            if (Read(byString, errorCallback) == 0) iResult = -1;
			else if (byString[0] == 6) iResult = 0;
			else if (byString[0] == 0xE1) iResult = -2;
			else if (byString[0] == 0xE3) iResult = -3;
			else iResult = -1;

			// Изменение состояния ПЛУ
			if( iResult == 0 ) {
				// Последний экз. этого продукта в этой группе
				if( isLastScale ) {
					curMessage.Download = 0;
					ScaleReference.UpdateGS_Message( curMessage );
				}
				WriteToLog(" - Загружено спец. сообщение №" + curMessage.GS_MessageID.ToString(), false);
			}
			else
				WriteToLog(string.Format(" - Спец. сообщение №{0} загружено с ошибкой {1}", curMessage.GS_MessageID, iResult), false);

			return iResult;
		}

		/// <summary>
		/// Converts the logo image to a one-bit bitmap and sends it as a fixed 1032-byte block
		/// (type 0x36). The block number is always 1, whatever curLogo's own number. Images wider
		/// than 128 or taller than 64 pixels return -2, with a message in Error and nothing sent.
		/// </summary>
		protected int LoadLogo( CGS_Logo curLogo, out string Error ) {
			Error = "";
			int result = 0;
			// The stream wraps the logo bytes and then writes them over themselves. Its position
			// is moved back to the start, and Bitmap is then given that stream.
			MemoryStream memLogo = new MemoryStream( curLogo.Data, true );
			memLogo.Write( curLogo.Data, 0, curLogo.Data.Length );
			memLogo.Position = 0;
			Bitmap img = new Bitmap( memLogo, true );

			// width is the row size in bytes: 16 bytes × 8 bits gives 128 pixels, the widest image
			// accepted.
			int width = 16;
			if( img.Width > 128 | img.Height > 64 ) {
				Error = "Ошибка загрузки логотипа: размер логотипа больше допустимого";
				return -2;
			}

			int i = 0;
			int k = 0;
			byte[] byBlk = null;
			byte[] buffBlk = null;
			int iLen;

			iLen = 0;
			// 1032 = 2 command bytes + 4 number bytes + 2 length bytes + 1024 bitmap bytes.
			byBlk = new byte[ 1 * 1024 + 8 ];
			buffBlk = new byte[ 1 * 1024 ];
			byBlk[iLen++] = 0xF1;
			byBlk[iLen++] = 0x36;

		    CConvertEx.IntToBcd( byBlk, 1, iLen, 4 );
		    iLen += 4;

            // Запись длины в заголовок
			buffBlk = BitConverter.GetBytes( byBlk.Length - 2 );
			// The length comes from the array size rather than iLen: 1030 = 0x0406, so byte 6 gets
			// 0x04 and byte 7 gets 0x06.
			if ( byBlk.Length - 2 >= 256 )
			{
			    byBlk[6] = buffBlk[1];
			    byBlk[7] = buffBlk[0];
			}
			else
			    byBlk[7] = buffBlk[0];


		    iLen += 2;

		    buffBlk = new byte[1 * 1024];
			// currentByte is the bit in buffBlk[bytePos] for the next pixel. It counts down from
			// 7, so the leftmost pixel of each group of eight lands in the top bit.
			int currentByte = 7;
		    int bytePos = 0;

		    // Rows are packed from the image's bottom row upward, each exactly 16 bytes. Pixels
		    // past the image width leave their bits zero but still move the bit position. A pixel
		    // at x = 10 in pass k sets bit 5 (value 32) of byte k × 16 + 1.
		    for (k = 0; k < img.Height; k++)
		    {
		        for (i = 0; i < (width * 8); i++)
		        {
		            if (i < img.Width)
		            {
                        Color color = img.GetPixel(i, img.Height-k-1);

                        // A pixel is set when the integer average of its red, green and blue is
                        // 128 or less, e.g. (100, 120, 140) averages 120.
                        if (((color.R + color.G + color.B) / 3) <= 128)
		                    buffBlk[bytePos] += (byte)(Math.Pow(2, currentByte));                        
		            }
		            // The last bit of byte 1023 is reached only with a full 64-row image. Stopping
		            // there keeps bytePos inside the buffer.
		            if (currentByte == 0 && bytePos == buffBlk.Length - 1)
		            {
		                break;
		            }
		            if (currentByte == 0)
		            {
		                currentByte = 7;
		                bytePos++;
		            }
		            else
		                currentByte--;
		        }

		        // The outer loop stops on the same condition, so no further rows are read.
		        if (currentByte == 0 && bytePos == buffBlk.Length - 1)
		        {
		            k++;
		            break;
		        }

		    }

		    // All 1024 bytes are sent whatever the image height; rows above the image stay zero.
		    buffBlk.CopyTo(byBlk, iLen);
		    iLen += 1024;
			Write( byBlk, iLen, errorCallback );
			// The reply is read into the bitmap buffer, which is no longer needed once it has been
			// copied into byBlk.
			if( Read( buffBlk, errorCallback ) == 0 ) result = -1;
			else if( buffBlk[ 0 ] == 6 ) result = 0;
			else if( buffBlk[ 0 ] == 0xE1 ) result = -2;
			else if( buffBlk[ 0 ] == 0xE3 ) result = -3;
			else result = -1;

			// Success clears Download only on the last scale and is logged with f_Logo.
			if( result == 0 ) {
				if( isLastScale ) {
					curLogo.Download = 0;
					ScaleReference.UpdateGS_Logo( curLogo );
				}
				WriteToLog(" - Загружен логотип №" + curLogo.f_Logo.ToString(), false);
			}
			else
				WriteToLog(string.Format(" - Логотип №{0} загружен с ошибкой {1}", curLogo.f_Logo, result), false);

			return result;
		}
	}
}
