/*
 * Holds one code page from a T_CODEPAGE row of ScaleDataSet: its number, its name and a
 * character-to-character map built from the STRVAL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Класс кодировки подключаемого устройства
    /// </summary>
    public class CCodePage
    {
        protected int _codePageID;
        protected Dictionary<char, char> _strVal;
        protected String _name = String.Empty;

        public CCodePage()
        {
        }

        public CCodePage(ScaleDataSet.T_CODEPAGERow row)
        {
            _name = String.Empty;
            _codePageID = row.NUM;
            _name = row.NAME;
            // STRVAL is split into non-empty lines, and each line maps its first char to its
            // second, so the line "ab" gives 'a'→'b'. A null STRVAL leaves the map null. A
            // one-char line throws IndexOutOfRangeException, and a repeated first char throws
            // ArgumentException.
            _strVal = row.STRVAL?.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .ToDictionary(str => str[0], str => str[1]);
        }

        public int CodePageID
        {
            get { return _codePageID; }
            set { _codePageID = value; }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }        

        public Dictionary<char, char> StrVal
        {
            get { return _strVal; }
            set { _strVal = value; }
        }
    }
    
}
