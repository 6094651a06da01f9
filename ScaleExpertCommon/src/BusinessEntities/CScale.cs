/*
 * Represents one scale as loaded from a scale dataset row: its name, scale group, two property
 * strings, description, preset key type and two download settings. Optional columns are copied
 * only when they hold a value, so text fields stay empty and nullable numbers stay null otherwise.
 * The string getters turn empty text into null. The Keys and PresetGroupNames lists are public
 * fields that neither constructor creates, so callers assign them before using them.
 * LoadPresetKeys is a plain flag stored for callers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CScale
    {
        protected int _scaleID;
        protected string _name = string.Empty;
        protected int _f_GroupScale;
        protected string _property = string.Empty;
        protected string _propertyEx = string.Empty;
        protected string _description = string.Empty;
        protected int? _f_PresetKeyType;
        protected int? _download;
        protected int? _crearBeforeDownload;
        /// <summary>
        /// Neither constructor creates this list, so IsScaleHasKey throws NullReferenceException
        /// until a caller assigns it.
        /// </summary>
        public List<CKey> Keys;
        public List<CPresetGroupName> PresetGroupNames;
        protected bool _loadPresetKeys;

        public CScale()
        {
        }

        /// <summary>
        /// NUM and F_GROUPSCALE are read without a null test. Each other column is copied only when
        /// present: a null NAME leaves _name empty, and a null DOWNLOAD leaves Download null.
        /// </summary>
        public CScale(ScaleExpertCommon.Data.ScaleDataSet.T_SCALERow row)
        {
            this._scaleID = row.NUM;
            if (!row.IsNAMENull())
            {
                this._name = row.NAME;
            }
            this._f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsPROPERTYNull())
            {
                this._property = row.PROPERTY;
            }
            if (!row.IsPROPERTYEXNull())
            {
                this._propertyEx = row.PROPERTYEX;
            }
            if (!row.IsDESCRIPTIONNull())
            {
                this._description = row.DESCRIPTION;
            }
            if (!row.IsF_PRESETKEYTYPENull())
            {
                this._f_PresetKeyType = row.F_PRESETKEYTYPE;
            }
            if (!row.IsDOWNLOADNull())
            {
                this._download = row.DOWNLOAD;
            }
            if (!row.IsCLEARBEFOREDOWNLOADNull())
            {
                this._crearBeforeDownload = row.CLEARBEFOREDOWNLOAD;
            }
        }

        /// <summary>
        /// Uses List.Contains, which compares through CKey's Equals, so whether a key matches
        /// depends on how CKey defines equality. Keys must be assigned first.
        /// </summary>
        public bool IsScaleHasKey(CKey Key)
        {
            if (this.Keys.Contains(Key))
            {
                return true;
            }
            return false;
        }

        public int ScaleID
        {
            get
            {
                return this._scaleID;
            }
            set
            {
                this._scaleID = value;
            }
        }

        /// <summary>
        /// An empty or null name is reported as null, and the same holds for Property, PropertyEx
        /// and Description.
        /// </summary>
        public string Name
        {
            get
            {
                if (!string.IsNullOrEmpty(this._name))
                {
                    return this._name;
                }
                return null;
            }
            set
            {
                this._name = value;
            }
        }

        public int f_GroupScale
        {
            get
            {
                return this._f_GroupScale;
            }
            set
            {
                this._f_GroupScale = value;
            }
        }

        public string Property
        {
            get
            {
                if (!string.IsNullOrEmpty(this._property))
                {
                    return this._property;
                }
                return null;
            }
            set
            {
                this._property = value;
            }
        }

        public string PropertyEx
        {
            get
            {
                if (!string.IsNullOrEmpty(this._propertyEx))
                {
                    return this._propertyEx;
                }
                return null;
            }
            set
            {
                this._propertyEx = value;
            }
        }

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

        public int? f_PresetKeyType
        {
            get
            {
                return this._f_PresetKeyType;
            }
            set
            {
                this._f_PresetKeyType = value;
            }
        }

        public int? Download
        {
            get
            {
                return this._download;
            }
            set
            {
                this._download = value;
            }
        }

        /// <summary>
        /// Backed by _crearBeforeDownload, which the row constructor fills from the
        /// CLEARBEFOREDOWNLOAD column.
        /// </summary>
        public int? ClearBeforeDownload
        {
            get
            {
                return this._crearBeforeDownload;
            }
            set
            {
                this._crearBeforeDownload = value;
            }
        }

        public bool LoadPresetKeys
        {
            get
            {
                return this._loadPresetKeys;
            }
            set
            {
                this._loadPresetKeys = value;
            }
        }

        /// <summary>
        /// Formats the raw fields, not the null-converting getters, so an empty name prints as
        /// nothing. For example, id 5 with an empty name, group 2 and no description gives "Scale
        /// id: 5, name: , groupID: 2, description: .".
        /// </summary>
        public override string ToString()
        {
            return string.Format("Scale id: {0}, name: {1}, groupID: {2}, description: {3}.", _scaleID, _name, _f_GroupScale, _description);
        }

    }
}
