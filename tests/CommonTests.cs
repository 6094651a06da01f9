/*
 * Checks two pieces of the scale code without a database or a scale: the BCD packing used in the
 * scale protocol's frames, and the CSV text written and read for the SM120/RM5800 files. Each test
 * packs or serialises a value and then reads it back or matches parts of the text.
 */
using System;
using FENTETOR.RM5800.Formatter;
using FENTETOR.SM120.Models;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.ScaleTypes.Converters;
using Xunit;

namespace ScaleExpert.Tests
{
    /// <summary>The scale protocol's BCD packing and the SM120/RM5800 CSV files.</summary>
    public class CommonTests
    {
        [Fact]
        public void APricePacksToBcdAndBack()
        {
            var frame = new byte[6];
            // 450.50 × 100 gives 45050, which is written as 4 BCD bytes from index 2, two digits
            // per byte with the high digit first: 00 04 50 50, while bytes 0 and 1 stay zero.
            CConvertEx.IntToBcd(frame, 450.50m * 100, 2, 4);
            Assert.Equal(new byte[] { 0, 0, 0x00, 0x04, 0x50, 0x50 }, frame);
            Assert.Equal(45050, CConvertEx.BcdToInt(frame, 2, 4));
            // The one-byte overload decodes a single packed byte, so 0x50 gives 50.
            Assert.Equal(50, CConvertEx.BcdToInt(frame[5]));
        }

        [Fact]
        public void ADateAndTimePackToBcdAndBack()
        {
            var frame = new byte[14];
            var when = new DateTime(2024, 3, 7, 13, 45, 59);
            CConvertEx.DateTimeToBcd(frame, when, 6);
            CConvertEx.BcdToDateTime(frame, 6, out DateTime back);
            Assert.Equal(when, back);
        }

        [Fact]
        public void APluLineHoldsTheArticleAsTheSm120DriverBuildsIt()
        {
            // The name holds a comma, double quotes and a newline, and the font has two lines, so
            // the CSV quoting and the handling of line breaks are both exercised.
            var plu = new CPLU { PLUID = 101, Name = "Сыр, \"Российский\"\nвесовой", def_Font = "13\n13", Price = 450.50m, Weighed = 1, EANCode = "2200101", BarcodeFlag = "22", f_GroupPLU = 5 };
            string line = CsvConvert.SerializeiEnumerableObject(new[] { DIGISM120Converter.ConvertScaleTypeToFENTETOR(plu) });
            Assert.StartsWith("101,0,0,", line);
            Assert.Contains(",450.50,", line);
            // Inner quotes are doubled and the field is wrapped in quotes. The text after the
            // newline appears as a quoted field of its own, so the two name lines become two
            // fields.
            Assert.Contains("\"Сыр, \"\"Российский\"\"\"", line);
            Assert.Contains("\"весовой\"", line);
            Assert.EndsWith("\r\n", line);
        }

        [Fact]
        public void TheScaleDataFileIsReadBackAndGarbageGivesNull()
        {
            // In this line the serial number is the first field, the hardware address is the ninth
            // (quoted) and the IP address is the tenth.
            var file = CsvConvert.Deserialize<ScaleDataFile>("5,0,B1,M2,C3,F4,BM5,7,\"020000000005\",127.0.0.5\r\n");
            Assert.Equal(5, file.ScaleSerialNo);
            Assert.Equal("020000000005", file.EthernetHardwareAddress);
            Assert.Equal("127.0.0.5", file.IPAddress);
            // Text that does not parse gives null instead of an exception.
            Assert.Null(CsvConvert.Deserialize<ScaleDataFile>("x,y"));
        }
    }
}
