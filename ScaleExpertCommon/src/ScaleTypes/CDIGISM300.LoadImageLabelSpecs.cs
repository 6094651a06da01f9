/*
 * Uploads pictures, label layouts and specification data to a scale. Each upload builds a command
 * packet that starts with 0xF1 and a command byte (0x37 for pictures, 0x34 for labels, 0x2D for
 * specifications), sends it with Write and reads one reply. The first reply byte is mapped as
 * follows: 0x06 gives 0, 0xE1 gives -2, 0xE3 gives -3, and no bytes or any other value gives -1.
 * Label and specification uploads also keep 0xE2 as the result. Pictures are turned into one bit
 * per pixel, sent in chunks and then closed with a final packet. After a successful upload with
 * isLastScale set, the image or label record has Download reset to 0 and is saved through
 * ScaleReference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.References;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Drawing;
using System.IO;

namespace ScaleExpertCommon.ScaleTypes
{
    public partial class CDIGISM300 : CScaleType
    {
        /// <summary>
        /// Returns 0 on success, -2 for an oversized picture or a 0xE1 reply, -3 for 0xE3, and -1
        /// for an empty or unknown reply. Error is filled only in the oversize case. The method
        /// calls Write and Read without opening a socket itself.
        /// </summary>
        protected virtual int LoadImage(CGS_Image curImage, out string Error)
        {
            Error = "";
            int Result = 0;
            // The image record is looked up by the f_Image id of the group entry, after the
            // reference is loaded from the current connection.
            CImageReference imageReference = new CImageReference();
            imageReference.Load(connection);
            CImage image = imageReference.GetImageByID(curImage.f_Image);
            MemoryStream ms = new MemoryStream(image.Data, true);
            ms.Write(image.Data, 0, image.Data.Length);
            // Write has moved the stream to its end, so the position is rewound; otherwise Bitmap
            // would start reading past the data.
            ms.Position = 0;
            Bitmap bmp = new Bitmap(ms, true);
            // w is the number of bytes per row at one bit per pixel, rounded up. For example, a
            // width of 100 gives 12 + 1 = 13 bytes.
            int w = bmp.Width / 8 + (bmp.Width % 8 != 0 ? 1 : 0);
            int h = bmp.Height * w;
            // The picture is cut into 2016-byte chunks, and the last chunk holds the remainder.
            // For example, a height of 200 with w = 13 gives h = 2600, so Count = 2 and LastSize =
            // 584. An exact multiple gives LastSize = 2016.
            int Count = h / 2016 + (h % 2016 != 0 ? 1 : 0);
            int LastSize = h % 2016 != 0 ? h % 2016 : 2016;
            // The limit allows at most 98 × 2016 = 197,568 bytes of bitmap. The same -2 code is
            // used here as for a 0xE1 reply.
            if (Count > 98)
            {
                Error = "Ошибка загрузки: размер изображения " + image.ImageID + " больше допустимого";
                return -2;
            }
            // j and i are declared outside the chunk loop so that each new chunk resumes at the
            // pixel after the one where the previous chunk stopped.
            int j = 0, i = 0;
            byte[] data = null;
            byte[] temp = null;
            for (int n = 1; n <= Count; n++)
            {
                int k = 0;
                // The packet holds the chunk plus 9 header bytes: 2 command bytes, 2 for the image
                // number, 2 for the chunk number, 2 for the length and 1 for the row width.
                data = new byte[n < Count ? 2016 + 7 + 2 : LastSize + 7 + 2];
                temp = new byte[1024];

                data[k++] = 0xF1;
                data[k++] = 0x37;
                // The image number and the zero-based chunk number are each stored as 2-byte BCD
                // at offsets 2 and 4.
                CConvertEx.IntToBcd(data, curImage.f_Image, k, 2);
                k += 2;
                CConvertEx.IntToBcd(data, n - 1, k, 2);
                k += 2;

                // The length field counts every byte after the first two and is stored high byte
                // first at 6..7. BitConverter yields the low byte first on a little-endian host.
                // For example, a full chunk gives 2023 = 0x07E7, so data[6]=0x07 and data[7]=0xE7.
                // Under 256 only data[7] is set, and data[6] keeps its zero from allocation.
                temp = BitConverter.GetBytes(data.Length - 2);
                if (data.Length - 2 >= 256)
                {
                    data[6] = temp[1];
                    data[7] = temp[0];
                }
                else
                {
                    data[7] = temp[0];
                }

                // This skips the two length bytes already filled, so k moves from 6 to 8 and the
                // row width lands at offset 8.
                k += 2;
                data[k++] = (byte)w;
                // temp becomes this chunk's bit buffer. It is freshly zeroed, so only dark pixels
                // need a bit set.
                temp = new byte[n < Count ? 2016 : LastSize];
                // Bits are filled from bit 7 down, so the leftmost of each eight pixels is the
                // most significant bit.
                int BitIdx = 7, TempIdx = 0;
                // Rows are read from the bottom up: j = 0 takes the bitmap's last row.
                for (; j < bmp.Height; j++)
                {
                    for (; i < w * 8; i++)
                    {
                        // Padding columns at Width or beyond stay 0. A pixel counts as dark when
                        // the integer mean of R, G and B is at most 128. For example,
                        // (100,100,100) gives 100 and sets the bit, while (120,130,140) gives 130
                        // and leaves it clear.
                        if (i < bmp.Width)
                            if (((bmp.GetPixel(i, bmp.Height - j - 1).R +
                                bmp.GetPixel(i, bmp.Height - j - 1).G +
                                bmp.GetPixel(i, bmp.Height - j - 1).B) / 3 <= 128))
                                temp[TempIdx] += (byte)Math.Pow(2, BitIdx);

                        // When the last bit of the buffer has just been set, the inner loop stops
                        // with i still on that pixel.
                        if (BitIdx == 0 && TempIdx == temp.Length - 1)
                            break;
                        if (BitIdx == 0)
                        {
                            BitIdx = 7;
                            TempIdx++;
                        }
                        else
                            BitIdx--;
                    }
                    // When the chunk is full, i is advanced before leaving the loop so that the
                    // next chunk starts from the next pixel, moving to the next row at row end.
                    if (BitIdx == 0 && TempIdx == temp.Length - 1)
                    {
                        i++;
                        if (i == w * 8)
                        {
                            i = 0;
                            j++;
                        }
                        break;
                    }
                    // A row that finished without filling the buffer continues from column 0 of
                    // the next row.
                    i = 0;
                }

                // The payload starts at offset 9, and afterwards k equals data.Length, so the
                // whole packet is sent.
                temp.CopyTo(data, k);
                k += n < Count ? 2016 : LastSize;

                Write(data, k, errorCallback);
                // Each chunk waits for its own reply. The chunk buffer temp is reused as the
                // receive buffer.
                if (Read(temp, errorCallback) == 0)
                    Result = -1;
                else
                    if (temp[0] == 0x06)
                    Result = 0;
                else
                        if (temp[0] == 0xE1)
                    Result = -2;
                else
                            if (temp[0] == 0xE3)
                    Result = -3;
                else
                    Result = -1;
                // Any failed chunk ends the upload at once. The closing packet is not sent, and
                // Download is left unchanged.
                if (Result != 0)
                {
                    WriteToLog(" - Картинка №" + image.ImageID + " загружена с ошибкой " + Result, false);
                    return Result;
                }
            }

            // The closing packet reuses the header with chunk number Count, one past the last
            // zero-based chunk. It carries no pixels. Only 8 bytes are sent, so data[8] stays
            // unsent, and the length value 6 is those 8 bytes minus 2.
            data = new byte[9];
            int l = 0;

            data[l++] = 0xF1;
            data[l++] = 0x37;

            CConvertEx.IntToBcd(data, curImage.f_Image, l, 2);
            l += 2;

            CConvertEx.IntToBcd(data, Count, l, 2);
            l += 2;

            data[7] = 0x06;
            l += 2;
            Write(data, l, errorCallback);

            if (Read(temp, errorCallback) == 0)
                Result = -1;
            else
                if (temp[0] == 0x06)
                Result = 0;
            else
                    if (temp[0] == 0xE1)
                Result = -2;
            else
                        if (temp[0] == 0xE3)
                Result = -3;
            else
                Result = -1;
            // Device errors leave Error empty, so the caller sees only the numeric result.
            if (Result == 0)
            {
                // The record is marked as downloaded only when this scale is the last one to
                // receive it.
                if (isLastScale)
                {
                    curImage.Download = 0;
                    ScaleReference.UpdateGS_Image(curImage);
                }

                WriteToLog(" - Загружена картинка №" + image.ImageID, false);
            }
            else
            {
                WriteToLog(" - Картинка №" + image.ImageID + " загружена с ошибкой " + Result, false);
            }
            return Result;
        }
        /// <summary>
        /// Turns the label text into a fixed-layout format packet. It returns 0 on success and also
        /// on a format error, where only Error is set. 0xE2 is returned as 226, and the other reply
        /// codes map as for pictures.
        /// </summary>
        protected virtual int LoadLabel(CLabel curLabel, out string Error)
        {
            Error = "";
            // The label is read as ASCII lines of key=value, with empty lines dropped. Split('=')
            // keeps only the text between the first and second '=', so "A=B=C" stores "B". A
            // repeated key makes Hashtable.Add throw.
            string[] s = ASCIIEncoding.ASCII.GetString(curLabel.Data, 0, curLabel.Data.Length).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Hashtable field = new Hashtable();
            for (int i = 0; i < s.Length; i++)
            {
                // Lines without '=' are ignored. Any line that does contain one splits into at
                // least two parts, so the Length check always passes.
                if ((s[i].Length > 0) && (s[i].IndexOf('=') != -1))
                {
                    string[] f = s[i].Split('=');
                    if (f.Length > 1)
                        field.Add(f[0], f[1]);
                }
            }

            PrintFormat PrintFormatLabel = new PrintFormat();
            PrintFormatLabel.Number = curLabel.LabelID;
            // FillPrintFormat fills the fields from the parsed pairs, and a Status of -1 is
            // treated as a format error.
            FillPrintFormat(ref PrintFormatLabel, field);
            if (PrintFormatLabel.Status != -1)
            {
                int Result = 0, j = 0;
                // The buffer has a fixed 1666 bytes and starts zeroed. Only the first j bytes are
                // sent.
                byte[] data = new byte[1666];
                byte[] temp = new byte[1024];

                data[j++] = 0xF1;
                data[j++] = 0x34;
                // The label number is stored as 4-byte BCD at offsets 2..5. The next two bytes
                // (6..7) are reserved for the length, which is written once the full size is
                // known.
                CConvertEx.IntToBcd(data, PrintFormatLabel.Number, j, 4);
                j += 4;
                j += 2;
                // Width and height are scaled by labelCof and rounded. For example, labelCof 8
                // with Width 58 gives 464. IntToHex advances j itself.
                CConvertEx.IntToHex(ref data,  (int)Math.Round(labelCof * PrintFormatLabel.Width), ref j);
                CConvertEx.IntToHex(ref data,  (int)Math.Round(labelCof * PrintFormatLabel.Height), ref j);
                CConvertEx.IntToHex(ref data, PrintFormatLabel.Status, ref j);

	            // Each field is either written by its helper or skipped by a fixed width, which
	            // leaves zeros there. N1 fields skip 8 bytes.
	            if(PrintFormatLabel.No !=null)
			        N1ToByte(PrintFormatLabel.No, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Price != null)
			        N1ToByte(PrintFormatLabel.Price, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.UnitPrice != null)
			        N1ToByte(PrintFormatLabel.UnitPrice, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Weight != null)
			        N1ToByte(PrintFormatLabel.Weight, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Quantity != null)
			        N1ToByte(PrintFormatLabel.Quantity, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.PackedDate != null)
			        N1ToByte(PrintFormatLabel.PackedDate, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.PackedTime != null)
			        N1ToByte(PrintFormatLabel.PackedTime, ref data, ref j);
	            else
			        j+=8;

	            // An absent commodity name leaves a 14-byte gap.
	            if(PrintFormatLabel.CommodityName != null)
			        C1ToByte(PrintFormatLabel.CommodityName, ref data, ref j);
	            else
			        j+=14;

	            if(PrintFormatLabel.QuantitySymbol != null)
			        N1ToByte(PrintFormatLabel.QuantitySymbol, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.SellByDate != null)
			        N1ToByte(PrintFormatLabel.SellByDate, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.SellByTime != null)
			        N1ToByte(PrintFormatLabel.SellByTime, ref data, ref j);
	            else
			        j+=8;

	            // Barcode, shop name, logo, frame and image slots skip 12 bytes when absent.
	            if(PrintFormatLabel.Barcode != null)
			        B1ToByte(PrintFormatLabel.Barcode, ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.ShopName != null)
			        C2ToByte(PrintFormatLabel.ShopName, ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.DiscountValue != null)
			        N1ToByte(PrintFormatLabel.DiscountValue, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.UsedByDate != null)
			        N1ToByte(PrintFormatLabel.UsedByDate, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Logo != null)
			        B2ToByte(PrintFormatLabel.Logo, ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.MGCode != null)
			        N1ToByte(PrintFormatLabel.MGCode, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.DepartmentCode != null)
			        N1ToByte(PrintFormatLabel.DepartmentCode, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.ShopInternalScaleNo != null)
			        N1ToByte(PrintFormatLabel.ShopInternalScaleNo, ref data, ref j);
	            else
			        j+=8;

	            // Ingredients take 26 bytes when absent, and the special message takes 18.
	            if(PrintFormatLabel.Ingredients != null)
			        C3ToByte(PrintFormatLabel.Ingredients, ref data, ref j);
	            else
			        j+=26;

	            if(PrintFormatLabel.SpecialMessage != null)
			        C4ToByte(PrintFormatLabel.SpecialMessage, ref data, ref j);
	            else
			        j+=18;

	            if(PrintFormatLabel.ItemPriceAfterTax != null)
			        N1ToByte(PrintFormatLabel.ItemPriceAfterTax, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.ItemTaxRate != null)
			        N1ToByte(PrintFormatLabel.ItemTaxRate, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalPriceBeforeTax != null)
			        N1ToByte(PrintFormatLabel.TotalPriceBeforeTax, ref data, ref j);
	            else
			        j+=8;

	            // The ten Frame slots are written in index order, each 12 bytes when absent.
	            if(PrintFormatLabel.Frame[0] != null)
			        B3ToByte(PrintFormatLabel.Frame[0], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[1] != null)
			        B3ToByte(PrintFormatLabel.Frame[1], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[2] != null)
			        B3ToByte(PrintFormatLabel.Frame[2], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[3] != null)
			        B3ToByte(PrintFormatLabel.Frame[3], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[4] != null)
			        B3ToByte(PrintFormatLabel.Frame[4], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[5] != null)
			        B3ToByte(PrintFormatLabel.Frame[5], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[6] != null)
			        B3ToByte(PrintFormatLabel.Frame[6], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[7] != null)
			        B3ToByte(PrintFormatLabel.Frame[7], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[8] != null)
			        B3ToByte(PrintFormatLabel.Frame[8], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Frame[9] != null)
			        B3ToByte(PrintFormatLabel.Frame[9], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Tare != null)
			        N1ToByte(PrintFormatLabel.Tare, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.ClerkCode1 != null)
			        N1ToByte(PrintFormatLabel.ClerkCode1, ref data, ref j);
	            else
			        j+=8;
	
	            // The ten Image slots follow the clerk code in the same fixed order.
	            if(PrintFormatLabel.Image[0] != null)
			        B4ToByte(PrintFormatLabel.Image[0], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[1] != null)
			        B4ToByte(PrintFormatLabel.Image[1], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[2] != null)
			        B4ToByte(PrintFormatLabel.Image[2], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[3] != null)
			        B4ToByte(PrintFormatLabel.Image[3], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[4] != null)
			        B4ToByte(PrintFormatLabel.Image[4], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[5] != null)
			        B4ToByte(PrintFormatLabel.Image[5], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[6] != null)
			        B4ToByte(PrintFormatLabel.Image[6], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[7] != null)
			        B4ToByte(PrintFormatLabel.Image[7], ref data, ref j);
	            else
			        j+=12;
        	
	            if(PrintFormatLabel.Image[8] != null)
			        B4ToByte(PrintFormatLabel.Image[8], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Image[9] != null)
			        B4ToByte(PrintFormatLabel.Image[9], ref data, ref j);
	            else
			        j+=12;

                // A 48-byte block is left zero between the item fields and the total fields.
                j += 8 * 6;

	            if(PrintFormatLabel.TotalPluNo != null)
			        N1ToByte(PrintFormatLabel.TotalPluNo, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalPackedDate != null)
			        N1ToByte(PrintFormatLabel.TotalPackedDate, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalWeight != null)
			        N1ToByte(PrintFormatLabel.TotalWeight, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalPackedQuantity != null)
			        N1ToByte(PrintFormatLabel.TotalPackedQuantity, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalQuantitySymbol != null)
			        N1ToByte(PrintFormatLabel.TotalQuantitySymbol, ref data, ref j);
	            else
			        j+=8;
				
	            if(PrintFormatLabel.TotalPrice != null)
			        N1ToByte(PrintFormatLabel.TotalPrice, ref data, ref j);
	            else
			        j+=8;
				
	            if(PrintFormatLabel.TotalPackedTime != null)
			        N1ToByte(PrintFormatLabel.TotalPackedTime, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.AllTotal != null)
			        N1ToByte(PrintFormatLabel.AllTotal, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalBarcode != null)
			        B1ToByte(PrintFormatLabel.TotalBarcode, ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.ClerkCode2 != null)
			        N1ToByte(PrintFormatLabel.ClerkCode2, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalFrame[0] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[0], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[1] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[1], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[2] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[2], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[3] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[3], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[4] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[4], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[5] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[5], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[6] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[6], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[7] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[7], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[8] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[8], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalFrame[9] != null)
			        B3ToByte(PrintFormatLabel.TotalFrame[9], ref data, ref j);
	            else
			        j+=12;

	            // Twenty Text slots follow, each skipping 12 bytes when absent.
	            if(PrintFormatLabel.Text[0] != null)
			        C2ToByte(PrintFormatLabel.Text[0], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[1] != null)
			        C2ToByte(PrintFormatLabel.Text[1], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[2] != null)
			        C2ToByte(PrintFormatLabel.Text[2], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[3] != null)
			        C2ToByte(PrintFormatLabel.Text[3], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[4] != null)
			        C2ToByte(PrintFormatLabel.Text[4], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[5] != null)
			        C2ToByte(PrintFormatLabel.Text[5], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[6] != null)
			        C2ToByte(PrintFormatLabel.Text[6], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[7] != null)
			        C2ToByte(PrintFormatLabel.Text[7], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[8] != null)
			        C2ToByte(PrintFormatLabel.Text[8], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[9] != null)
			        C2ToByte(PrintFormatLabel.Text[9], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[10] != null)
			        C2ToByte(PrintFormatLabel.Text[10], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[11] != null)
			        C2ToByte(PrintFormatLabel.Text[11], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[12] != null)
			        C2ToByte(PrintFormatLabel.Text[12], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[13] != null)
			        C2ToByte(PrintFormatLabel.Text[13], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[14] != null)
			        C2ToByte(PrintFormatLabel.Text[14], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[15] != null)
			        C2ToByte(PrintFormatLabel.Text[15], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[16] != null)
			        C2ToByte(PrintFormatLabel.Text[16], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[17] != null)
			        C2ToByte(PrintFormatLabel.Text[17], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[18] != null)
			        C2ToByte(PrintFormatLabel.Text[18], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.Text[19] != null)
			        C2ToByte(PrintFormatLabel.Text[19], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalAddOnTaxAmt != null)
			        N1ToByte(PrintFormatLabel.TotalAddOnTaxAmt, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalVatTaxAmt != null)
			        N1ToByte(PrintFormatLabel.TotalVatTaxAmt, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Place != null)
			        C2ToByte(PrintFormatLabel.Place, ref data, ref j);
	            else
			        j+=12;

	            // Five TotalImage slots follow, each skipping 12 bytes when absent.
	            if(PrintFormatLabel.TotalImage[0] != null)
			        B4ToByte(PrintFormatLabel.TotalImage[0], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalImage[1] != null)
			        B4ToByte(PrintFormatLabel.TotalImage[1], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalImage[2] != null)
			        B4ToByte(PrintFormatLabel.TotalImage[2], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalImage[3] != null)
			        B4ToByte(PrintFormatLabel.TotalImage[3], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.TotalImage[4] != null)
			        B4ToByte(PrintFormatLabel.TotalImage[4], ref data, ref j);
	            else
			        j+=12;

	            if(PrintFormatLabel.AveragePrice != null)
			        N1ToByte(PrintFormatLabel.AveragePrice, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.AverageWeight != null)
			        N1ToByte(PrintFormatLabel.AverageWeight, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.Bonus != null)
			        N1ToByte(PrintFormatLabel.Bonus, ref data, ref j);
	            else
			        j+=8;

	            if(PrintFormatLabel.TotalUsedByDate != null)
			        N1ToByte(PrintFormatLabel.TotalUsedByDate, ref data, ref j);
	            else
			        j+=8;

	            // The test is true only when the 2 bit of Status is set. For example, Status 6
	            // gives 6|2 = 6, which is true, while Status 4 gives 6 ≠ 4, which is false.
	            if(((PrintFormatLabel.Status | 2) == PrintFormatLabel.Status))
	            {
                    // 168 zero bytes come before the four multi-barcode slots, and 66 more follow
                    // them.
                    j += 168;

		            if(PrintFormatLabel.MultiBarcode[0] != null)
				            B5ToByte(PrintFormatLabel.MultiBarcode[0], ref data, ref j);
		            else
				            j+=12;

		            if(PrintFormatLabel.MultiBarcode[1] != null)
				            B5ToByte(PrintFormatLabel.MultiBarcode[1], ref data, ref j);
		            else
				            j+=12;

		            if(PrintFormatLabel.TtlMultiBarcode[0] != null)
				            B5ToByte(PrintFormatLabel.TtlMultiBarcode[0], ref data, ref j);
		            else
				            j+=12;

		            if(PrintFormatLabel.TtlMultiBarcode[1] != null)
				            B5ToByte(PrintFormatLabel.TtlMultiBarcode[1], ref data, ref j);
		            else
				            j+=12;
                    j += 66;
	            }

	            // The 4 bit adds 33 × 8 = 264 zero bytes. For example, Status 6 adds both this
	            // block and the one above.
	            if(((PrintFormatLabel.Status | 4) == PrintFormatLabel.Status))
                    j += 33 * 8;

                // The length is j minus the two command bytes, stored high byte first at offsets
                // 6..7 under the same endianness note as for pictures.
                temp = BitConverter.GetBytes(j - 2);
                data[6] = temp[1];
                data[7] = temp[0];

                Write(data, j, errorCallback);
                // The reply is read into the 4-byte array returned by GetBytes. Only its first
                // byte is examined.
                if (Read(temp, errorCallback) == 0)
                    Result = -1;
                else
                    if (temp[0] == 0x06)
                    Result = 0;
                else
                        if (temp[0] == 0xE2)
                    Result = 0xE2;
                else
                            if (temp[0] == 0xE1)
                    Result = -2;
                else
                                if (temp[0] == 0xE3)
                    Result = -3;
                else
                    Result = -1;
            
                if (Result == 0)
                {
                    // The database flag is cleared only after the last scale accepts the label.
                    if (isLastScale)
                    {
                        curLabel.Download = 0;
                        ScaleReference.UpdateLabel(curLabel);
                    }

                    WriteToLog(" - Загружена этикетка №" + curLabel.LabelID, false);
                }
                else
                {
                    WriteToLog(" - Этикетка №" + curLabel.LabelID + " загружена с ошибкой " + Result, false);
                }
                return Result;
            }
            else
            {
                // No packet is sent for a bad format, and the 0 return matches success, so callers
                // must check Error.
                WriteToLog(" - Ошибка формата этикетки в этикетке №" + curLabel.LabelID, false);
                Error = "Ошибка формата этикетки в этикетке №" + curLabel.LabelID;
                return 0;
            }
        }
        

        /// <summary>
        /// Unlike the label and picture methods, this one opens the socket itself. It returns true
        /// only for a 0x06 reply.
        /// </summary>
        public override bool SendSpecsToScale(CScale scale, byte[] specData)
        {
            // On a failed connection the error is logged with the scale's Property and nothing is
            // sent.
            if (!OpenSocket(errorCallback))
            {
                WriteToLog(String.Format("Ошибка соединения с весами \"{0}\"", scale.Property), true);
                return false;
            }

            byte[] temp = new byte[1024];
            // The caller's array is changed in place: its first two bytes are overwritten with the
            // command, so specData must hold at least two bytes reserved for this. The rest is
            // sent unchanged, with no length patched.
            specData[0] = 0xF1;
            specData[1] = 0x2D;
            Write(specData, specData.Length, errorCallback);
            int Result;
            if (Read(temp, errorCallback) == 0)
                Result = -1;
            else
                if (temp[0] == 0x06)
                Result = 0;
            else
                    if (temp[0] == 0xE2)
                Result = 0xE2;
            else
                        if (temp[0] == 0xE1)
                Result = -2;
            else
                            if (temp[0] == 0xE3)
                Result = -3;
            else
                Result = -1;
            // 0xE2, 0xE1, 0xE3, empty and unknown replies all lead to false, and only the log
            // records which code was received.
            if (Result == 0)
            {
                WriteToLog(" - Спецификации загружены", false);
                
                return true;
            }
            else
            {
                WriteToLog(String.Format(" - Спецификации загружены с ошибкой {0}", Result), false);
                return false;
            }
        }
    }
}
