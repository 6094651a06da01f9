/*
 * Turns back-office scale entities into FENTETOR record objects through static overloads chosen by
 * argument type, with no shared state between calls. Multi-line names and their fonts are stored
 * as parallel newline-separated strings: line n of Name is drawn with font n of def_Font. Each
 * font number goes through WinToFentetorFontConverter and each text line through
 * ScaleToFentetorCommodityNameConverter. Text and shop names become one record per line, while a
 * product keeps at most four name lines inside its single record.
 */
using FENTETOR.RM5800.Formatter;
using FENTETOR.SM120.Models;
using ScaleExpertCommon.BusinessEntities;
using System;
using System.Collections.Generic;
using System.Text;

namespace ScaleExpertCommon.ScaleTypes.Converters
{
    /// <summary>
    /// Maps back-office scale records onto the record types of the FENTETOR scale model library; each
    /// overload handles one record kind.
    /// </summary>
    public static class DIGISM120Converter
    {
        /// <summary>
        /// Builds one FENTETOR PLU record from a product; isDelete sets FlagForDelete to 1 instead of
        /// 0. Fields not taken from the product are fixed defaults.
        /// </summary>
        public static PLU ConvertScaleTypeToFENTETOR(CPLU plu, bool isDelete = false)
        {
            // TrimEnd drops trailing newlines so they do not add empty lines; a null Name or
            // def_Font throws here.
            string[] commName = plu.Name.TrimEnd().Split('\n');
            string[] _font = plu.def_Font.TrimEnd().Split('\n');

            // Only the first four name lines are used; missing lines stay null and later lines are
            // dropped.
            string c11 = commName.Length > 0 ? commName[0] : null;
            string c12 = commName.Length > 1 ? commName[1] : null;
            string c13 = commName.Length > 2 ? commName[2] : null;
            string c14 = commName.Length > 3 ? commName[3] : null;

            // Derived fields: FlagForWeighed is 1 when Weighed is 0; a positive label number gets
            // 16 added, so def_Label1 3 gives format 19 and 0 or less gives 0; EANCode "12345" is
            // padded to "1234500000", while longer codes keep their length. Ingredient holds the
            // product's own code when it has ingredient text, else 0. Each font line that exists
            // must be numeric for Convert.ToInt32, and because Split always returns at least one
            // element, an empty def_Font reaches Convert.ToInt32 with an empty string.
            PLU product = new PLU
            {
                PluCode = plu.PLUID,
                FlagForDelete = Convert.ToInt32(isDelete),
                FlagForWeighed = Convert.ToInt32(plu.Weighed == 0),
                FlagForPackedDateSource = 0,
                FlagForSellByDate = 1,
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
                Label1Format = (plu.def_Label1 > 0) ? plu.def_Label1 + 16 : 0,
                Label2Format = (plu.def_Label2 > 0) ? plu.def_Label2 + 16 : 0,
                BarcodeFormat = plu.def_BarcodeFormat ?? 0,
                BarcodeFlagOfEANData = plu.BarcodeFlag, 
                ItemCodeOfEANData = plu.EANCode.PadRight(10, '0'),
                ExtendItemCodeOfEANData = null,
                BearcodeTypeOfEANData = 0,
                RightSideDataOfEANData = 0,
                MG = plu.f_GroupPLU,
                Cost = plu.Cost ?? 0,
                SellByDate = plu.SaleByDate ?? 0,
                SellByTime = "0",
                UsedByDate = plu.UsedByDate ?? 0,
                PackedDate = plu.PackedDate ?? 0,
                PackedTime = "0",
                ProductionDate = 0,
                PLUTare = plu.Tare != null ? (int)plu.Tare : 0,
                Quantity = plu.Quantity ?? 0,
                QuantitySymbol = 0,
                Tax = 0,
                Tare = 0,
                Image1 = plu.def_Image1 ?? 0,
                Image2 = plu.def_Image2 ?? 0,
                Image3 = plu.def_Image3 ?? 0,
                Image4 = plu.def_Image4 ?? 0,
                Image5 = plu.def_Image5 ?? 0,
                Image6 = plu.def_Image6 ?? 0,
                Image7 = plu.def_Image7 ?? 0,
                Image8 = plu.def_Image8 ?? 0,
                Image9 = plu.def_Image9 ?? 0,
                Image10 = plu.def_Image10 ?? 0,
                SpecialMessage = plu.SpecMessage ?? "0",
                Ingredient = (String.IsNullOrEmpty(plu.Ingredient)) ? 0 : plu.PLUID,
                Place = plu.def_Place ?? 0,
                TwoNdPrice = 0,
                CoupledPLU = 0,
                CustomerDiscount = 0,
                Traceability = 0,
                LinkedStorageTemperature = "0",
                Text1 = 0,
                Text2 = 0,
                Text3 = 0,
                Text4 = 0,
                Text5 = 0,
                Text6 = 6,
                Text7 = 7,
                Text8 = 8,
                Text9 = 9,
                Text10 = 10,
                Text11 = 11,
                Text12 = 12,
                Text13 = 13,
                Text14 = 14,
                Text15 = 15,
                Text16 = 16,
                StepDiscountStartDate = "000000",
                StepDiscountStartTime = "0000",
                StepDiscountEndDate = "000000",
                StepDiscountEndTime = "0000",
                StepDiscountPoint1 = 0,
                StepDiscountValue1 = 0,
                StepDiscountPoint2 = 0,
                StepDiscountValue2 = 0,
                StepDiscountType = 0,
                TypeOfMarkdown = 0,
                FlagForSunday = 0,
                FlagForMonday = 0,
                FlagForTuesday = 0,
                FlagForWednesday = 0,
                FlagForThursday = 0,
                FlagForFriday = 0,
                FlagForSaturday = 0,
                PackagingIndicator = 0,
                MultiBarcode1 = "0",
                MultiBarcode2 = "0",
                TotalMultiBarcode1 = "0",
                TotalMultiBarcode2 = "0",
                LinkedNutrition = "0",
                PLU_UCC_EAN_Prefix = "0",
                PLUSerialNumber = "0",
                IndiaCODE128ExtentItemCode = 0,
                IndiaCODE128BarcodeHead = "\"      \"",
                FontForCommNameOf1stLine = _font.Length > 0 ? FENTETOR.RM5800.Formatter.WinToFentetorFontConverter.Convert(Convert.ToInt32(_font[0])) : 0,
                FirstLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(c11),
                FontForCommNameOf2ndLine = _font.Length > 1 ? FENTETOR.RM5800.Formatter.WinToFentetorFontConverter.Convert(Convert.ToInt32(_font[1])) : 0,
                SecondLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(c12),
                FontForCommNameof3rdLine = _font.Length > 2 ? FENTETOR.RM5800.Formatter.WinToFentetorFontConverter.Convert(Convert.ToInt32(_font[2])) : 0,
                ThirdLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(c13),
                FontForCommNameOf4thLine = _font.Length > 3 ? FENTETOR.RM5800.Formatter.WinToFentetorFontConverter.Convert(Convert.ToInt32(_font[3])) : 0,
                FourthLineOfCommNameData = ScaleToFentetorCommodityNameConverter.Convert(c14),
                Advertisement = "0",
                FlexiNutrition = "0",
                FlagForUnitPriceLimit = 0,
                UnitPriceLowerLimit = 0,
                UnitPriceUpperLimit = 0
            };

            return product;
        }

        /// <summary>
        /// Maps a product group to a FENTETOR main group linked to its department. The delete flag and
        /// tax rate are left null.
        /// </summary>
        public static MainGroup ConvertScaleTypeToFENTETOR(CGroup mainGroup)
        {
            // The group name is converted at full length, whereas department names are cut to 16
            // characters.
            MainGroup fentetorMainGroup = new MainGroup
            {
                MGCode = mainGroup.GroupID,
                FlagForDelete = null,
                LinkedDeptCode = mainGroup.f_Depart,
                TaxRate = null,
                MGName = ScaleToFentetorCommodityNameConverter.Convert(mainGroup.Name),
            };

            return fentetorMainGroup;
        }

        /// <summary>
        /// Maps a department to a FENTETOR department record.
        /// </summary>
        public static Department ConvertScaleTypeToFENTETOR(CDepart department)
        {
            Department fentetorDepartment = new Department
            {
                DeptCode = department.DepartID,
                FlagForDelete = null,
                DeptName = ScaleToFentetorCommodityNameConverter.Convert(department.Name.Length > 16 ? department.Name.Substring(0, 16) : 
                department.Name),
            };

            return fentetorDepartment;
        }
        /// <summary>
        /// Yields one FENTETOR text record per line of the text, numbered from 1.
        /// </summary>
        public static IEnumerable<Text> ConvertScaleTypeToFENTETOR(CText text)
        { 
            // Trim here strips both ends, unlike TrimEnd for products. Every name line needs a
            // numeric font line at the same index, or int.Parse or the array index throws.
            string[] commName = text.Name.Trim().Split('\n');
            string[] _font = text.def_Font.Trim().Split('\n');

            List<Text> fentetorLines = new List<Text>();
            for(int i = 0; i < commName.Length; i++)
            {
                fentetorLines.Add( new Text()
                {
                    TextNameCode = text.TextID,
                    Line = i + 1,
                    FlagForDelete = null,
                    FlagForText = WinToFentetorFontConverter.Convert(int.Parse( _font[i])),
                    FirstLineOfText = ScaleToFentetorCommodityNameConverter.Convert(commName[i])
                });
            }

            // The list is built eagerly, so any parse or index error happens during this call and
            // not while the result is enumerated.
            return fentetorLines;
        }
        /// <summary>
        /// Yields one FENTETOR shop-name record per line, with the same one-font-per-line rule as text
        /// records.
        /// </summary>
        public static IEnumerable<ShopName> ConvertScaleTypeToFENTETOR(CShop shop)
        { 
            List<ShopName> fentetorLines = new List<ShopName>();

            // Needs one numeric font line per name line, as for text records; extra font lines are
            // ignored.
            string[] commName = shop.Name.Trim().Split('\n');
            string[] _font = shop.def_Font.Trim().Split('\n');

            for (int i = 0; i < commName.Length; i++)
            {
                fentetorLines.Add(new ShopName()
                {
                    ShopNameCode = shop.ShopID,
                    Line = i + 1,
                    FlagForDelete = null,
                    FlagForShopName = WinToFentetorFontConverter.Convert(int.Parse(_font[i])),
                    DataOfShopName = ScaleToFentetorCommodityNameConverter.Convert(commName[i]),
                });
            }

            return fentetorLines;
        }
        /// <summary>
        /// Maps a key to a record on page 0; KeySwitch is the linked group-scale PLU, or 0 when the
        /// key has none.
        /// </summary>
        public static KeyAssignment ConvertScaleTypeToFENTETOR(CKey key)
        { 
            KeyAssignment fentetorKey = new KeyAssignment()
            {
                PageNumber = 0,
                KeyNumber = key.KeyID,
                FlagForDelete = null,
                KeySwitch = key.f_GS_PLU ?? 0,
                KeyStatus = 0,
                ValueKeyValue = 0
            };

            return fentetorKey;
        }
    }
}
