/*
 * Defines user permission bits, one bit per member, held in a long so that up to 63 independent
 * flags fit. A user's rights are the bitwise OR of the members granted. Example: CanEditPluPrice |
 * CanEditPluWeight is 5, and (rights & CanEditPluWeight) != 0 tests that single right.
 */
using System;

namespace ScaleExpertCommon.BusinessEntities
{
    [Flags]
    public enum UserPermissionFlags:long
    {
        /// <summary>
        /// Each trailing number is the 1-based bit position. For example, 1 is bit 0 and is listed
        /// as 1, and CanAddArticle (2048) is bit 11 and is listed as 12.
        /// </summary>
        CanEditPluPrice = 1,//1
        CanEditPluEAN = 2,//2
        CanEditPluWeight = 4,//3
        CanEditArticleGroupId = 8,//4
        CanInsertUserGroupPlu = 16,//5
        CanEditGroupScaleName = 32,//6
        CanEditGroupScaleGroupPlu = 64,//7
        CanAccessAllGroupPlu = 128,//8
        CanAccessEntitiesReferences = 256,//9
        CanAccessTools = 512,//10
        CanAccessSettings = 1024,//11
        CanAddArticle = 2048,//12
        CanDeleteArticle = 4096,//13
        CanEditArticle = 8192,//14
        CanEditUsers = 16384,//15
        CanEditServerAddress = 32768,//16
        CanRunDbUpdateScript = 65536,//17
        CanImportSE1DB = 131072,//18
        CanAddGroup = 262144,//19
        CanDeleteGroup = 524288,//20
        CanEditGroup = 1048576,//21
        CanImportArticleTxt = 2097152,//22
        CanCopyPasteArticles = 4194304,//23
        CanEditScaleSpecs = 8388608,//24
        CanEditGroupName = 16777216,//25
        CanEditGroupPLUID = 33554432,//26
        CanEditSecondaryPresetKey = 67108864,//27
        CanDownloadScalesData = 134217728,//28
        CanAddGroupScale = 268435456,//29
        CanDeleteGroupScale = 536870912,//30
        CanEditGroupScale = 1073741824,//31

        /// <summary>
        /// 2147483648 is 1 &lt;&lt; 31, which is above int.MaxValue. It is a valid member only
        /// because the enum's underlying type is long.
        /// </summary>
        CanEditPluDescription=2147483648,//32

        /// <summary>
        /// The L suffix is required. With an int, 1 &lt;&lt; 32 shifts by 32 mod 32 and gives 1,
        /// which would collide with CanEditPluPrice. The Reserved names follow the 0-based shift
        /// count, while the trailing comments stay 1-based.
        /// </summary>
        Reserved32 = 1L << 32,//33
        Reserved33 = 1L << 33,//34
        Reserved34 = 1L << 34,//35
        Reserved35 = 1L << 35,//36,
        Reserved36 = 1L << 36,//37,
        Reserved37 = 1L << 37,//38,
        Reserved38 = 1L << 38,//39,
        Reserved39 = 1L << 39,//40,
        Reserved40 = 1L << 40,//41,
        Reserved41 = 1L << 41,//42,
        Reserved42 = 1L << 42,//43,
        Reserved43 = 1L << 43,//44,
        Reserved44 = 1L << 44,//45,
        Reserved45 = 1L << 45,//46,
        Reserved46 = 1L << 46,//47,
        Reserved47 = 1L << 47,//48,
        Reserved48 = 1L << 48,//49,
        Reserved49 = 1L << 49,//50,
        Reserved50 = 1L << 50,//51,
        Reserved51 = 1L << 51,//52,
        Reserved52 = 1L << 52,//53,
        Reserved53 = 1L << 53,//54,
        Reserved54 = 1L << 54,//55,
        Reserved55 = 1L << 55,//56,
        Reserved56 = 1L << 56,//57,
        Reserved57 = 1L << 57,//58,
        Reserved58 = 1L << 58,//59,
        Reserved59 = 1L << 59,//60,
        Reserved60 = 1L << 60,//61,
        Reserved61 = 1L << 61,//62,
        /// <summary>
        /// Bit 63, the sign bit of a long, is not assigned, so every member is a positive value.
        /// </summary>
        Reserved62 = 1L << 62,//63
    }
}
