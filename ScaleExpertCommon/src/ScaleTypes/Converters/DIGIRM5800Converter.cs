/*
 * Converts the application's PLU, main group, department, text and shop records into model objects
 * of the FENTETOR.RM5800 library, with a separate ConvertScaleTypeToFENTETOR overload for each
 * record type. The overloads keep no state and do not call one another. Multi-line names are
 * stored as newline-separated strings, and a parallel newline-separated font string is split the
 * same way, so the font at position i belongs to name line i. Font numbers pass through
 * WinToFentetorFontConverter and name text through ScaleToFentetorCommodityNameConverter before
 * being stored on the result.
 */
using FENTETOR.RM5800.Formatter;
using FENTETOR.RM5800.Models;
using ScaleExpertCommon.BusinessEntities;
using System;
using System.Collections.Generic;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    /// <summary>
    /// Maps the system's stored records to the record formats of the FENTETOR.RM5800 library, filling
    /// every field the scale record carries and converting names and fonts per line.
    /// </summary>
    public static class DIGIRM5800Converter
    {
        /// <summary>
        /// Builds one PLU record; isDelete gives FlagForDelete 1, otherwise 0. FlagForWeighed is
        /// inverted from the source: a Weighed value of 0 gives 1, and any other value gives 0.
        /// </summary>
        public static FENTETOR.RM5800.Models.PLU ConvertScaleTypeToFENTETOR(CPLU plu, bool isDelete = false)
        {
            // The item code is right-padded with '0' to 10 characters, so "12345" becomes
            // "1234500000", while a longer code is passed unchanged. Times are written as "HHmm",
            // so 14:05 becomes "1405", or an empty string when absent. A null Tare becomes 0, and
            // the int cast drops any fractional part. Ingredient carries the PLU's own ID only
            // when ingredient text exists; otherwise it is null. FlagForSellByDate follows whether
            // SaleByDate has a value, and every weekday flag is set to 1.
            var fentetorRM5800Plu = new FENTETOR.RM5800.Models.PLU
            {
                PluCode = plu.PLUID,
                FlagForDelete = isDelete ? 1 : 0,
                FlagForWeighed = plu.Weighed == 0 ? 1 : 0,
                FlagForPackedDateSource = 0,
                FlagForSellByDate = plu.SaleByDate.HasValue ? 1 : 0,
                FlagForUsedByDate = 0,
                FlagForPackedDate = 1,
                FlagForSellByTime = 1,
                FlagForPackedTime = 1,
                FlagForRTCPackedTime = 0,
                FlagForRTCSellByTime = 0,
                FlagForPriceBasedPerUnit = 0,
                FlagForNegativePLU = 0,
                FlagForNutritionPrint = 0,
                FlagForUnitPriceOverride = 0,
                FlagForPLUPriceChange = 0,
                FlagForTraceability = 0,
                FlagForPrintGrossWTPercentTare = 0,

                UnitPrice = plu.Price,
                Label1Format =  plu.def_Label1 ?? 0,
                Label2Format = plu.def_Label2,
                BarcodeFormat = plu.def_BarcodeFormat,
                BarcodeFlagOfEANData = plu.BarcodeFlag,
                ItemCodeOfEANData = plu.EANCode.PadRight(10, '0'),
                ExtendItemCodeOfEANData = plu.EAN,
                BearcodeTypeOfEANData = 0,
                RightSideDataOfEANData = 0,   
                MG = plu.f_GroupPLU,
                Cost = plu.Cost,
                SellByDate = plu.SaleByDate,
                SellByTime = plu.SaleByTime.HasValue ? plu.SaleByTime.Value.ToString("HHmm") : string.Empty,
                UsedByDate = plu.UsedByDate,
                PackedDate = plu.PackedDate,
                PackedTime = plu.PackedTime.HasValue ? plu.PackedTime.Value.ToString("HHmm") : string.Empty,
                ProductionDate = 700101,
                PLUTare = (int)(plu.Tare ?? 0),
                Quantity = plu.Quantity,
                QuantitySymbol = 0,
                Tax = 0,
                Tare = 0,
                Image1 = plu.def_Image1,
                Image2 = plu.def_Image2,
                Image3 = plu.def_Image3,
                Image4 = plu.def_Image4,
                Image5 = plu.def_Image5,
                Image6 = plu.def_Image6,
                Image7 = plu.def_Image7,
                Image8 = plu.def_Image8,
                Image9 = plu.def_Image9,
                Image10 = plu.def_Image10,
                SpecialMessage = plu.SpecMessage,
                Ingredient = string.IsNullOrEmpty(plu.Ingredient) ? (int?)null : plu.PLUID,
                Place = plu.def_Place,
                TwoNdPrice = 0,
                CoupledPLU = 0,
                CustomerDiscount = 0,
                Traceability = 0,
                LinkedStorageTemperature = string.Empty,
                Text1 = 0,
                Text2 = 0,
                Text3 = 0,
                Text4 = 0,
                Text5 = 0,
                Text6 = 0,
                Text7 = 0,
                Text8 = 0,
                Text9 = 0,
                Text10 = 0,
                Text11 = 0,
                Text12 = 0,
                Text13 = 0,
                Text14 = 0,
                Text15 = 0,
                Text16 = 0,
                StepDiscountStartDate = string.Empty,
                StepDiscountStartTime = string.Empty,
                StepDiscountEndDate = string.Empty,
                StepDiscountEndTime = string.Empty,
                StepDiscountPoint1 = 0,
                StepDiscountValue1 = 0,
                StepDiscountPoint2 = 0,
                StepDiscountValue2 = 0,
                StepDiscountType = 0,
                TypeOfMarkdown = 0,
                FlagForSunday = 1,
                FlagForMonday = 1,
                FlagForTuesday = 1,
                FlagForWednesday = 1,
                FlagForThursday = 1,
                FlagForFriday = 1,
                FlagForSaturday = 1,
                PackagingIndicator = 0,
                MultiBarcode1 = string.Empty,
                MultiBarcode2 = string.Empty,
                TotalMultiBarcode1 = string.Empty,
                TotalMultiBarcode2 = string.Empty,
                LinkedNutrition = string.Empty,
                PLU_UCC_EAN_Prefix = string.Empty,
                PLUSerialNumber = string.Empty,
                IndiaCODE128ExtentItemCode = 0,
                IndiaCODE128BarcodeHead = string.Empty,
            };
            // TrimEnd removes trailing whitespace, including a final newline, so it does not
            // produce an extra empty line. Split always returns at least one element. Lines past
            // the fourth are ignored, and missing lines become empty strings. For example,
            // "Apple\nRed" gives "Apple" and "Red", and the third and fourth lines are empty.
            var names = plu.Name.TrimEnd().Split('\n');
            var fonts = plu.def_Font.TrimEnd().Split('\n');
            var firstLineName = names.Length > 0 ? names[0] : string.Empty;
            var secondLineName = names.Length > 1 ? names[1] : string.Empty;
            var thirdLineName = names.Length > 2 ? names[2] : string.Empty;
            var fourthLineName = names.Length > 3 ? names[3] : string.Empty;

            // Each font is read by position from the split font string, and a missing position
            // gives 0. Convert.ToInt32 throws FormatException on non-numeric text, including an
            // empty font string, which splits to one empty entry. Font and name counts are checked
            // separately, so a font can be set for a line whose name is empty.
            fentetorRM5800Plu.FontForCommNameOf1stLine = fonts.Length > 0 ? (WinToFentetorFontConverter.Convert(Convert.ToInt32(fonts[0]))) : 0;
            fentetorRM5800Plu.FirstLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(firstLineName);
            fentetorRM5800Plu.FontForCommNameOf2ndLine = fonts.Length > 1 ? (WinToFentetorFontConverter.Convert(Convert.ToInt32(fonts[1]))) : 0;
            fentetorRM5800Plu.SecondLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(secondLineName);
            fentetorRM5800Plu.FontForCommNameof3rdLine = fonts.Length > 2 ? (WinToFentetorFontConverter.Convert(Convert.ToInt32(fonts[2]))) : 0;
            fentetorRM5800Plu.ThirdLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(thirdLineName);
            fentetorRM5800Plu.FontForCommNameOf4thLine = fonts.Length > 3 ? (WinToFentetorFontConverter.Convert(Convert.ToInt32(fonts[3]))) : 0;
            fentetorRM5800Plu.FourthLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(fourthLineName);

            // These fields are set after the initializer to fixed empty or zero values, so the
            // source record has no effect on them.
            fentetorRM5800Plu.Advertisement = string.Empty;
            fentetorRM5800Plu.FlexiNutrition = string.Empty;

            fentetorRM5800Plu.FlagForUnitPriceLimit = 0;
            fentetorRM5800Plu.UnitPriceLowerLimit = 0;
            fentetorRM5800Plu.UnitPriceUpperLimit = 0;
            fentetorRM5800Plu.DiscountPriceImage1 = string.Empty;
            fentetorRM5800Plu.DiscountPriceImage2 = string.Empty;
            fentetorRM5800Plu.ProductionTime = 0;
            fentetorRM5800Plu.Usage = string.Empty;
            fentetorRM5800Plu.CommonMessage1 = 0;
            fentetorRM5800Plu.CommonMessage2 = 0;
            fentetorRM5800Plu.CommonMessage3 = 0;
            fentetorRM5800Plu.CommonMessage4 = 0;
            fentetorRM5800Plu.FlagForRTCUsedByTime = 0;
            fentetorRM5800Plu.UsedByTime = string.Empty;
            fentetorRM5800Plu.WeightLowerLimit = string.Empty;
            fentetorRM5800Plu.WeightUpperLimit = string.Empty; 
            fentetorRM5800Plu.Label3Format = string.Empty;
            fentetorRM5800Plu.ReferencePLU = string.Empty;

            return fentetorRM5800Plu;
        }

        /// <summary>
        /// FlagForDelete and TaxRate are left null. Unlike the department name, the group name is
        /// converted without being shortened.
        /// </summary>
        public static MainGroup ConvertScaleTypeToFENTETOR(CGroup mainGroup)
        {
            return new MainGroup
            {
                MGCode = mainGroup.GroupID,
                FlagForDelete = null,
                LinkedDeptCode = mainGroup.f_Depart,
                TaxRate = null,
                MGName = ScaleToFentetorCommodityNameConverter.Convert(mainGroup.Name)
            };
        }
        /// <summary>
        /// The department name is cut to its first 16 characters before conversion, so a
        /// 20-character name keeps only its first 16.
        /// </summary>
        public static Department ConvertScaleTypeToFENTETOR(CDepart department)
        {
            return new Department
            {
                DeptCode = department.DepartID,
                FlagForDelete = null,
                DeptName = ScaleToFentetorCommodityNameConverter.Convert(department.Name.Length > 16 ? department.Name.Substring(0, 16) : department.Name)
            };
        }

        public static IEnumerable<Text> ConvertScaleTypeToFENTETOR(CText text)
        {
            var result = new List<Text>();
            var names = text.Name.Trim().Split('\n');
            var fonts = text.def_Font.Trim().Split('\n');
            for (int i = 0; i < names.Length; i++)
            {
                result.Add(new Text
                {
                    TextNameCode = text.TextID,
                    Line = i + 1,
                    FlagForDelete = null,
                    FlagForText = WinToFentetorFontConverter.Convert(int.Parse(fonts[i])),
                    FirstLineOfText = ScaleToFentetorCommodityNameConverter.Convert(names[i])
                });
            }
            // The list always holds at least one record, because Split never returns an empty
            // array.
            return result;
        }

        /// <summary>
        /// Splits shop names and fonts exactly as the text overload does, producing one ShopName
        /// per line under ShopID with Line starting at 1. The same index and parse failures apply
        /// when the font list is shorter than the name list or holds non-numeric text.
        /// </summary>
        public static IEnumerable<ShopName> ConvertScaleTypeToFENTETOR(CShop shop)
        {
            var result = new List<ShopName>();
            var names = shop.Name.Trim().Split('\n');
            var fonts = shop.def_Font.Trim().Split('\n');
            for (int i = 0; i < names.Length; i++)
            {
                result.Add(new ShopName
                {
                    ShopNameCode = shop.ShopID,
                    Line = i + 1,
                    FlagForDelete = null,
                    FlagForShopName = WinToFentetorFontConverter.Convert(int.Parse(fonts[i])),
                    DataOfShopName = ScaleToFentetorCommodityNameConverter.Convert(names[i])
                });
            }
            return result;
        }
    }
}
