/*
 * Holds one preset key type read from a dataset row: its id, name, scale type, description, key
 * width and height, and numbering type. The row constructor copies every column, except that a
 * null description leaves the text empty. The parameterless constructor leaves the numbers at zero
 * and the strings empty. Every value but the id can be changed afterwards through its property.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CPresetKeyType
    {
        protected int _presetKeyTypeID;
        /// <summary>
        /// Starts empty rather than null, so an object never filled from a row still passes through
        /// the Description getter's empty check and reads back as null.
        /// </summary>
        protected string _name = string.Empty;
        protected int _f_ScaleType;
        protected string _description = string.Empty;
        protected int _width;
        protected int _height;
        protected int _numberingType;

        public CPresetKeyType()
        {
        }

        public CPresetKeyType(ScaleExpertCommon.Data.ScaleDataSet.T_PRESETKEYTYPERow row)
        {
            this._presetKeyTypeID = row.NUM;
            this._name = row.NAME;
            this._f_ScaleType = row.F_SCALETYPE;
            // DESCRIPTION is the one column here that is tested for null before it is read. When
            // it is null, _description keeps its empty default.
            if (!row.IsDESCRIPTIONNull())
            {
                this._description = row.DESCRIPTION;
            }
            this._width = row.WIDTH;
            this._height = row.HEIGHT;
            this._numberingType = row.NUMBERINGTYPE;
        }

        /// <summary>
        /// Read-only. The row constructor is the only code that sets it, so an object made with the
        /// parameterless constructor keeps id 0.
        /// </summary>
        public int PresetKeyTypeID
        {
            get
            {
                return this._presetKeyTypeID;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public int f_ScaleType
        {
            get
            {
                return this._f_ScaleType;
            }
            set
            {
                this._f_ScaleType = value;
            }
        }

        /// <summary>
        /// Returns null for an empty or null description, so callers can write it back as a database
        /// null.
        /// </summary>
        public string Description
        {
            get
            {
                if (!string.IsNullOrEmpty(this._description))
                {
                    return this._description;
                }
                return null;
            }
            set
            {
                this._description = value;
            }
        }

        public int Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }

        public int Height
        {
            get
            {
                return this._height;
            }
            set
            {
                this._height = value;
            }
        }

        public int NumberingType
        {
            get
            {
                return this._numberingType;
            }
            set
            {
                this._numberingType = value;
            }
        }
    }
}
