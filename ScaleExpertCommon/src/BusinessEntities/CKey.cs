/*
 * Holds the values of one key record (links to clerk, group, department, GS_PLU and function, plus
 * group key, font, name and image) and keeps them in step with a T_KEY row of a ScaleDataSet. A
 * key is either built from an existing row, which it remembers in KeyRow, or built empty and
 * filled through the properties. After changing properties, callers write them to the remembered
 * row with UpdateRow, or create and remember a new row with AddRow. DeleteRow removes the matching
 * row by NUM and F_SCALE, and Copy makes a detached duplicate, or null for a key that counts as
 * empty.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
	/// <summary>
	/// Summary description for CKey.
	/// </summary>
	public class CKey
    {
        /// <summary>
        /// Together with _f_Scale this forms the pair DeleteRow searches by through
        /// FindByNUMF_SCALE; it is written to NUM only by AddRow, never by UpdateRow.
        /// </summary>
        protected int _keyID;
        protected int _f_Scale;
        /// <summary>
        /// The nullable fields stay null when the matching column is DBNull, and UpdateRow turns
        /// null back into DBNull.
        /// </summary>
        protected int? _f_Clerk;
        protected int? _f_Group;
        protected int? _f_Depart;
        protected int? _f_GS_PLU;
        protected int? _funct;
        protected int? _groupKey;
        protected int? _font;
        protected int? _f_image;
        /// <summary>
        /// Starts as empty text rather than null, so a key built without a row writes an empty NAME
        /// in AddRow, while the Name getter still reports it as null.
        /// </summary>
        protected string _name = string.Empty;
        /// <summary>
        /// Row this key was loaded from or last added through AddRow; it is null for keys made by
        /// the default constructor or by Copy, and then UpdateRow does nothing.
        /// </summary>
        protected ScaleDataSet.T_KEYRow KeyRow;

        public CKey()
        {
        }

        /// <summary>
        /// Remembers the row and copies its columns into the fields; NUM and F_SCALE are read
        /// directly, and any null column leaves its field null, or _name empty.
        /// </summary>
        public CKey(ScaleDataSet.T_KEYRow row)
        {
            KeyRow = row;
            _keyID = row.NUM;
            _f_Scale = row.F_SCALE;
            if (!row.IsF_CLERKNull()) _f_Clerk = row.F_CLERK;
            if (!row.IsF_GROUPNull()) _f_Group = row.F_GROUP;
            if (!row.IsF_DEPARTNull()) _f_Depart = row.F_DEPART;
            if (!row.IsF_GS_PLUNull()) _f_GS_PLU = row.F_GS_PLU;
            if (!row.IsFUNCTNull()) _funct = row.FUNCT;
            if (!row.IsGROUPKEYNull()) _groupKey = row.GROUPKEY;
            if (!row.IsFONTNull()) _font = row.FONT;
            if (!row.IsNAMENull()) _name = row.NAME;
            if (!row.IsF_IMAGENull()) _f_image = row.F_IMAGE;
        }

        /// <summary>
        /// Nulls the five link values and pushes the change to the row at once; GroupKey, Font,
        /// Name and the image are kept.
        /// </summary>
        public void Clear()
        {
            f_Clerk = null;
            f_Depart = null;
            f_Group = null;
            f_GS_PLU = null;
            Funct = null;
            UpdateRow();
        }

        /// <summary>
        /// Returns a detached copy with KeyID replaced by KeyNumber, or null when the source is
        /// null or empty. Empty means all five link values are null, or all five are set and all
        /// equal 0; a mix such as Clerk 0 with the rest null is still copied. GroupKey is not part
        /// of this test, unlike isEmpty, so a key whose only value is GroupKey yields null.
        /// </summary>
        public static CKey Copy(CKey NewKey, int KeyNumber)
        {
            if (NewKey == null) return null;
            if ((NewKey.f_Clerk == null)
                && (NewKey.f_Depart == null)
                && (NewKey.f_Group == null)
                && (NewKey.f_GS_PLU == null)
                && (NewKey.Funct == null)) return null; // empty key
            if ((NewKey.f_Clerk != null)
                && (NewKey.f_Depart != null)
                && (NewKey.f_Group != null)
                && (NewKey.f_GS_PLU != null)
                && (NewKey.Funct != null))
            {
                if (NewKey.f_Clerk == 0
                    && NewKey.f_Depart == 0
                    && NewKey.f_Group == 0
                    && NewKey.f_GS_PLU == 0
                    && NewKey.Funct == 0)
                {
                    return null; // empty key
                }
            }
            // The copy has no KeyRow, so UpdateRow has no effect on it until AddRow is called.
            // Name is read through its getter, so an empty source name becomes null in the copy.
            CKey result = new CKey();
            result.f_Clerk = NewKey.f_Clerk;
            result.f_Depart = NewKey.f_Depart;
            result.f_Group = NewKey.f_Group;
            result.f_GS_PLU = NewKey.f_GS_PLU;
            result.f_Scale = NewKey._f_Scale;
            result.Font = NewKey.Font;
            result.Funct = NewKey.Funct;
            result.GroupKey = NewKey.GroupKey;
            result.KeyID = KeyNumber;
            result.f_Image = NewKey.f_Image;
            result.Name = NewKey.Name;
            return result;
        }

        /// <summary>
        /// Same emptiness rules as the overload above, but the copy keeps the source KeyID.
        /// </summary>
        public static CKey Copy(CKey NewKey)
        {
            if (NewKey == null) return null;
            if (NewKey.f_Clerk == null && NewKey.f_Depart == null && NewKey.f_Group == null && NewKey.f_GS_PLU == null &&
                NewKey.Funct == null)
                return null; // empty key
            if (NewKey.f_Clerk != null && NewKey.f_Depart != null && NewKey.f_Group != null && NewKey.f_GS_PLU != null &&
                NewKey.Funct != null)
            {
                if (NewKey.f_Clerk == 0 && NewKey.f_Depart == 0 && NewKey.f_Group == 0 && NewKey.f_GS_PLU == 0 &&
                    NewKey.Funct == 0) return null; // empty key
            }
            CKey result = new CKey();
            result.f_Clerk = NewKey.f_Clerk;
            result.f_Depart = NewKey.f_Depart;
            result.f_Group = NewKey.f_Group;
            result.f_GS_PLU = NewKey.f_GS_PLU;
            result.f_Scale = NewKey._f_Scale;
            result.Font = NewKey.Font;
            result.Funct = NewKey.Funct;
            result.GroupKey = NewKey.GroupKey;
            result.KeyID = NewKey.KeyID;
            result.f_Image = NewKey.f_Image;
            result.Name = NewKey.Name;
            return result;
        }

        /// <summary>
        /// Writes every field except NUM and F_SCALE into the remembered row, turning null values
        /// into DBNull with the Set...Null calls, and returns without effect when there is no row.
        /// A _name holding empty text is written as an empty NAME, not as null.
        /// </summary>
        public void UpdateRow()
        {
            if (KeyRow == null) return;
            if (_font != null) KeyRow.FONT = (int)_font;
            else KeyRow.SetFONTNull();
            if (_name != null) KeyRow.NAME = _name;
            else KeyRow.SetNAMENull();
            if (_f_Clerk != null) KeyRow.F_CLERK = (int)_f_Clerk;
            else KeyRow.SetF_CLERKNull();
            if (_f_Depart != null) KeyRow.F_DEPART = (int)_f_Depart;
            else KeyRow.SetF_DEPARTNull();
            if (_f_Group != null) KeyRow.F_GROUP = (int)_f_Group;
            else KeyRow.SetF_GROUPNull();
            if (_f_GS_PLU != null) KeyRow.F_GS_PLU = (int)_f_GS_PLU;
            else KeyRow.SetF_GS_PLUNull();
            if (_funct != null) KeyRow.FUNCT = (int)_funct;
            else KeyRow.SetFUNCTNull();
            if (_groupKey != null) KeyRow.GROUPKEY = (int)_groupKey;
            else KeyRow.SetGROUPKEYNull();
           
            if (_f_image != null) KeyRow.F_IMAGE = (int)_f_image;
            else KeyRow.SetF_IMAGENull();
        }

        /// <summary>
        /// Creates a new T_KEY row from the current fields, adds it to the table and makes it the
        /// remembered row, replacing any earlier one. Null fields are skipped, so their columns
        /// keep whatever the new row starts with.
        /// </summary>
        public void AddRow(ScaleDataSet dataset)
        {
            KeyRow = dataset.T_KEY.NewT_KEYRow();
            if (_font != null) KeyRow.FONT = (int)_font;
            KeyRow.F_SCALE = _f_Scale;
            if (_groupKey != null) KeyRow.GROUPKEY = (int)_groupKey;
            if (_name != null) KeyRow.NAME = _name;
            KeyRow.NUM = _keyID;
            if (_f_Clerk != null) KeyRow.F_CLERK = (int)_f_Clerk;
            if (_f_Depart != null) KeyRow.F_DEPART = (int)_f_Depart;
            if (_f_Group != null) KeyRow.F_GROUP = (int)_f_Group;
            if (_f_GS_PLU != null) KeyRow.F_GS_PLU = (int)_f_GS_PLU;
            if (_funct != null) KeyRow.FUNCT = (int)_funct;
            if (_f_image != null) KeyRow.F_IMAGE = (int)_f_image;
            dataset.T_KEY.AddT_KEYRow(KeyRow);
        }

        /// <summary>
        /// Looks the row up by KeyID and f_Scale instead of using KeyRow, so it also reaches rows
        /// this key never remembered; KeyRow itself is left unchanged.
        /// </summary>
        public void DeleteRow(ScaleDataSet dataset)
        {
            dataset.T_KEY.RemoveT_KEYRow(dataset.T_KEY.FindByNUMF_SCALE(_keyID, _f_Scale));
        }

        /// <summary>
        /// Builds multi-line text of all values for logging, printing [null] for missing ones; Name
        /// goes through its getter, so an empty name also shows as [null].
        /// </summary>
        public string ToLog()
        {
            string result =
                String.Format(
                    "\nKEYINFO\nID:{0}\nScale:{1}\nClerk:{2}\nGroup:{3}\nDepart:{4}\nGS_PLU:{5}\nFunction:{6}\nGroupKey:{7}\nName:{8}\nImage{9}",
                    KeyID.ToString(),
                    f_Scale.ToString(),
                    f_Clerk == null ? "[null]" : f_Clerk.ToString(),
                    f_Group == null ? "[null]" : f_Group.ToString(),
                    f_Depart == null ? "[null]" : f_Depart.ToString(),
                    f_GS_PLU == null ? "[null]" : f_GS_PLU.ToString(),
                    Funct == null ? "[null]" : Funct.ToString(),
                    GroupKey == null ? "[null]" : GroupKey.ToString(),
                    Name == null ? "[null]" : Name.ToString(),
                    f_Image == null ? "[null]" : f_Image.ToString());
            return result;
        }

        #region "Properties"

        public int KeyID
        {
            get { return _keyID; }
            set { _keyID = value; }
        }

        public int f_Scale
        {
            get { return _f_Scale; }
            set { _f_Scale = value; }
        }

        public int? f_Clerk
        {
            get { return _f_Clerk; }
            set { _f_Clerk = value; }
        }

        public int? f_Group
        {
            get { return _f_Group; }
            set { _f_Group = value; }
        }

        public int? f_Depart
        {
            get { return _f_Depart; }
            set { _f_Depart = value; }
        }

        public int? f_GS_PLU
        {
            get { return _f_GS_PLU; }
            set { _f_GS_PLU = value; }
        }

        public int? Funct
        {
            get { return _funct; }
            set { _funct = value; }
        }

        public System.Nullable<int> GroupKey
        {
            get { return _groupKey; }
            set { _groupKey = value; }
        }

        /// <summary>
        /// True only when all six link values, GroupKey included, are null; Font, Name and the
        /// image are not checked, and a link value of 0 counts as set.
        /// </summary>
        public bool isEmpty
        {
            get
            {
                if ((f_Clerk == null)
                    && (f_Group == null)
                    && (f_GS_PLU == null)
                    && (f_Depart == null)
                    && (GroupKey == null)
                    && (Funct == null))
                    return true;
                return false;
            }
        }

        public int? Font
        {
            get { return _font; }
            set { _font = value; }
        }

        public System.Nullable<int> f_Image
        {
            get { return _f_image; }
            set { _f_image = value; }
        }

        /// <summary>
        /// Reports both null and empty text as null, so callers need only a null test.
        /// </summary>
        public string Name
        {
            get { return (_name != null) && (_name.Length > 0) ? _name : null; }
            set { _name = value; }
        }

        #endregion
    }
}
