/*
 * Parses print format zones out of a byte array: each pf class reads one fixed-size zone record
 * from a given start index and turns it back into a comma-separated text line through ToString,
 * returning empty text for a zone that holds no data. Two-byte values are read high byte first,
 * and the Status word carries the four flag bits printed by every ToString and the rotation bits
 * used by all but pfB3. PrintFormat gathers one zone per printed element plus arrays of repeated
 * zones, all left unset by its constructor. The constructors take the start index by value, so the
 * caller must advance its own index by each record's size.
 */
using System;

namespace ScaleExpertCommon.BusinessEntities
{
	/// <summary>
	/// Summary description for PrintFormat.cs.
	/// </summary>
	public class pfN1
	{
        public int X;
        public int Y;
        public int Status;
        public int CharSize;
        public int DigitsNo;
		public pfN1()
		{
		}
        /// <summary>
        /// Reads an 8-byte record at curIx: X, Y and Status as two-byte values, high byte first,
        /// then one byte each for CharSize and DigitsNo. Operands run left to right, so bytes 0x01,
        /// 0x2C give 1*256+44 = 300. The array must hold at least curIx+8 bytes or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public pfN1(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            CharSize = Bytes[curIx++];
            DigitsNo = Bytes[curIx++];
        }
        /// <summary>
        /// Produces X,Y,size,digits,flags,angle; with X 10, Y 20, CharSize 1, DigitsNo 5 and Status
        /// 0x4012 it gives 10,20,S2,5,1100,90. It returns empty text when no flag bit is set, X and
        /// Y are 0 and at least one of CharSize and DigitsNo is 0, because the final test is
        /// CharSize == 0 | DigitsNo == 0 taken as one operand.
        /// </summary>
        public override string ToString()
        {
            // Values outside 0 to 9 keep this S1 default.
            string chSize = "S1";
            switch (CharSize)
            {
                case 0: chSize = "S1"; break; // 8x16
                case 1: chSize = "S2"; break; // 16x32
                case 2: chSize = "S3"; break; // 32x64
                case 3: chSize = "S4"; break; // 64x128
                case 4: chSize = "S5"; break; // 128x256
                case 5: chSize = "M1"; break; // 8x32
                case 6: chSize = "M2"; break; // 16x64
                case 7: chSize = "M3"; break; // 32x128
                case 8: chSize = "M4"; break; // 64x256
                case 9: chSize = "M5"; break; // 128x512
            }
            // Each test (Status | mask) == Status holds exactly when that bit is already set,
            // giving one character each for bits 0x0002, 0x0010, 0x0020 and 0x0040 in that order;
            // Status 0x0012 gives 1100.
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && CharSize == 0 | DigitsNo == 0) return "";

            // Bit 0x4000 adds 90 and bit 0x8000 adds 180, so with both set the angle is 270.
            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + chSize + "," + DigitsNo.ToString() + "," + flags +
                   "," + rotate_angle.ToString();
        }
    }

    public class pfB1
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int Status2;
		public pfB1()
		{
		}
        /// <summary>
        /// Reads a 10-byte record: X, Y, Status, H and W as two-byte values, high byte first.
        /// Status2 is not read from the bytes and stays 0.
        /// </summary>
        public pfB1(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
        }
        /// <summary>
        /// Produces X,Y,H,flags,angle with the same flag and rotation bits as pfN1; W is read but
        /// not printed. Empty text when no flag bit is set and X, Y and H are all 0.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + H.ToString() + "," + flags +
                   "," + rotate_angle.ToString();
        }
    }

    public class pfB2
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int LogoSize;
        public pfB2()
        {
        }
        /// <summary>
        /// Reads an 11-byte record: five two-byte values as in pfB1, then LogoSize from one byte.
        /// </summary>
        public pfB2(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            LogoSize = Bytes[curIx++];
        }
        /// <summary>
        /// Produces X,Y,W,H,LogoSize,flags,angle, with W printed before H although H is read first.
        /// Empty only when the flags and all five values are zero.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0 && LogoSize == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," +
                W.ToString() + "," + H.ToString() + "," + LogoSize.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfB3
    {
        public int X1;
        public int Y1;
        public int Status;
        public int X2;
        public int Y2;
        public int W;

        public pfB3()
        {
        }
        /// <summary>
        /// Reads a 12-byte record of six two-byte values, high byte first: X1, Y1, Status, X2, Y2
        /// and W.
        /// </summary>
        public pfB3(Byte[] Bytes, int curIx)
        {
            X1 = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y1 = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            X2 = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y2 = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
        }
        /// <summary>
        /// Produces X1,Y1,X2,Y2,W,flags with no rotation part, since bits 0x4000 and 0x8000 are not
        /// looked at here. Empty when the flags and all five values are zero.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X1 == 0 && Y1 == 0 && X2 == 0 && Y2 == 0 && W == 0) return "";

            return X1.ToString() + "," + Y1.ToString() + "," +
                X2.ToString() + "," + Y2.ToString() + "," + W.ToString() + "," + flags;
        }
    }

    public class pfB4
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int ImageNumber;
        public pfB4()
        {
        }
        /// <summary>
        /// Reads X, Y, Status, H and W as two-byte values, then passes the byte at curIx+1 to
        /// CConvertEx.BcdToInt; after the ten increments that is offset 11 from the start, so
        /// offset 10 is not used. The array must hold at least curIx+12 bytes.
        /// </summary>
        public pfB4(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            ImageNumber = CConvertEx.BcdToInt(Bytes[curIx + 1]);
        }
        /// <summary>
        /// Produces X,Y,W,H,ImageNumber,flags,angle; empty when the flags and all five values are
        /// zero.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0 && ImageNumber == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," +
                W.ToString() + "," + H.ToString() + "," + ImageNumber.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfB5
    {
        public int X1;
        public int Y1;
        public int Status;
        public int H;
        public int W;
        public int Status2;
        public int DigitNumber;
        public pfB5()
        {
        }
        /// <summary>
        /// Reads a 12-byte record: five two-byte values, then one byte each for Status2 and
        /// DigitNumber.
        /// </summary>
        public pfB5(Byte[] Bytes, int curIx)
        {
            X1 = Bytes[curIx++]*256 + Bytes[curIx++];
            Y1 = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status2 = Bytes[curIx++];
            DigitNumber = Bytes[curIx++];
        }
        /// <summary>
        /// Produces only X1,Y1,H,flags,angle, leaving out W, Status2 and DigitNumber; empty when no
        /// flag bit is set and X1, Y1 and H are all 0.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X1 == 0 && Y1 == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X1.ToString() + "," + Y1.ToString() + "," + H.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfC1
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        /// <summary>
        /// Four entries are allocated, but the byte constructor fills only CharSize[0] and the rest
        /// stay 0.
        /// </summary>
        public int[] CharSize = new int[4];
        public pfC1()
        {
        }
        /// <summary>
        /// Reads an 11-byte record: five two-byte values, high byte first, then one byte into
        /// CharSize[0].
        /// </summary>
        public pfC1(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            CharSize[0] = Bytes[curIx++];
        }
        /// <summary>
        /// Produces X,Y,W,H,flags,angle without any CharSize entry; empty when the flags and all
        /// four values are zero.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + W.ToString() + "," + H.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfC2
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int[] CharSize = new int[2];

        public pfC2()
        {
        }
        /// <summary>
        /// Same 11-byte layout as pfC1; of the two CharSize entries only the first is read.
        /// </summary>
        public pfC2(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            CharSize[0] = Bytes[curIx++];
        }
        /// <summary>
        /// Same output and emptiness rule as pfC1.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + W.ToString() + "," + H.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfC3
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int Dummy;
        public int[] CharSize = new int[15];
        public pfC3()
        {
        }
        /// <summary>
        /// Same 11-byte layout as pfC1; only CharSize[0] of fifteen entries is read, and Dummy
        /// stays 0.
        /// </summary>
        public pfC3(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            CharSize[0] = Bytes[curIx++];
        }
        /// <summary>
        /// Same output and emptiness rule as pfC1.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + W.ToString() + "," + H.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    public class pfC4
    {
        public int X;
        public int Y;
        public int Status;
        public int H;
        public int W;
        public int[] CharSize = new int[8];
        public pfC4()
        {
        }
        /// <summary>
        /// Same 11-byte layout as pfC1; only the first of eight CharSize entries is read.
        /// </summary>
        public pfC4(Byte[] Bytes, int curIx)
        {
            X = Bytes[curIx++] * 256 + Bytes[curIx++];
            Y = Bytes[curIx++] * 256 + Bytes[curIx++];
            Status = Bytes[curIx++] * 256 + Bytes[curIx++];
            H = Bytes[curIx++] * 256 + Bytes[curIx++];
            W = Bytes[curIx++] * 256 + Bytes[curIx++];
            CharSize[0] = Bytes[curIx++];

        }
        /// <summary>
        /// Same output and emptiness rule as pfC1.
        /// </summary>
        public override string ToString()
        {
            string flags = "";
            flags += (Status | 0x0002) == Status ? '1' : '0';
            flags += (Status | 0x0010) == Status ? '1' : '0';
            flags += (Status | 0x0020) == Status ? '1' : '0';
            flags += (Status | 0x0040) == Status ? '1' : '0';

            // check if the zone is empty
            if (flags == "0000" && X == 0 && Y == 0 && W == 0 && H == 0) return "";

            int rotate_angle = 0;
            rotate_angle += (Status | 0x4000) == Status ? 90 : 0;
            rotate_angle += (Status | 0x8000) == Status ? 180 : 0;

            return X.ToString() + "," + Y.ToString() + "," + W.ToString() + "," + H.ToString() + "," + flags +
                "," + rotate_angle.ToString();
        }
    }

    /// <summary>
    /// Collects one zone object per printed element and fixed-length arrays of repeated zones. The
    /// constructor sets nothing, so every zone field is null and every int is 0 until a caller
    /// fills them.
    /// </summary>
    public class PrintFormat
    {
        public int Number;
        public int RecordSize;
        public int Width;
        public int Height;
        public int Status;
        /// <summary>
        /// Most elements share the 8-byte pfN1 layout; CommodityName, ShopName, Place, Ingredients
        /// and SpecialMessage use the pfC layouts, while the barcodes and the logo use pfB1 and
        /// pfB2.
        /// </summary>
        public pfN1 No;
        public pfN1 Price;
        public pfN1 UnitPrice;
        public pfN1 Weight;
        public pfN1 Quantity;
        public pfN1 PackedDate;
        public pfN1 PackedTime;
        public pfC1 CommodityName;
        public pfN1 QuantitySymbol;
        public pfN1 SellByDate;
        public pfN1 SellByTime;
        public pfB1 Barcode;
        public pfC2 ShopName;
        public pfN1 DiscountValue;
        public pfN1 UsedByDate;
        public pfB2 Logo;
        public pfN1 MGCode;
        public pfN1 DepartmentCode;
        public pfN1 ShopInternalScaleNo;
        public pfC3 Ingredients;
        public pfC4 SpecialMessage;
        public pfN1 ItemPriceAfterTax;
        public pfN1 ItemTaxRate;
        public pfN1 TotalPriceBeforeTax;
        public pfN1 Tare;
        public pfN1 ClerkCode1;
        public pfN1 TotalPluNo;
        public pfN1 TotalPackedDate;
        public pfN1 TotalWeight;
        public pfN1 TotalPackedQuantity;
        public pfN1 TotalQuantitySymbol;
        public pfN1 TotalPrice;
        public pfN1 TotalPackedTime;
        public pfN1 AllTotal;
        public pfB1 TotalBarcode;
        public pfN1 ClerkCode2;
        public pfN1 TotalAddOnTaxAmt;
        public pfN1 TotalVatTaxAmt;
        public pfC2 Place;
        public pfN1 AveragePrice;
        public pfN1 AverageWeight;
        public pfN1 Bonus;
        public pfN1 TotalUsedByDate;
        public pfN1 Quantity2;
        public pfN1 DateCode;
        public pfN1 ClerkName;
        public pfN1 DeptName;
        public pfN1 DuplicateTtlPrices;
        public pfN1 DuplicateUnitPrices;
        public pfN1 PercentageTare;
        public pfN1 QtySymbol2;
        public pfN1 Born;
        public pfN1 Fatten;
        public pfN1 Slaughter;
        public pfN1 Cut;
        public pfN1 Reference;
        public pfN1 Origin;
        public pfN1 GroupCode;
        public pfN1 TotalBorn;
        public pfN1 TotalFatten;
        public pfN1 TotalSlaughter;
        public pfN1 TotalCut;
        public pfN1 TotalReference;
        public pfN1 TotalOrigin;
        public pfN1 StorageTemperature;
        /// <summary>
        /// The arrays are created with fixed lengths, 10 frames, 10 images, 6 reserve, 10 total
        /// frames, 20 texts, 5 total images and 2 each of the multi barcodes, but their elements
        /// stay null until assigned.
        /// </summary>
        public pfB3[] Frame = new pfB3[10];
        public pfB4[] Image = new pfB4[10];
        public pfN1[] Reserve = new pfN1[6];
        public pfB3[] TotalFrame = new pfB3[10];
        public pfC2[] Text = new pfC2[20];
        public pfB4[] TotalImage = new pfB4[5];
        public pfB5[] MultiBarcode = new pfB5[2];
        public pfB5[] TtlMultiBarcode = new pfB5[2];
        /// <summary>
        /// Holds 58 char slots, all the zero char at creation.
        /// </summary>
        public char[] Reserved = new char[58];

		public PrintFormat()
		{
		}
    }
}
