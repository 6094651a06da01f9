/*
 * Builds text filter expressions from named format templates. CFilter holds a name and a template,
 * and Apply doubles single quotes in each argument before substituting it into that template.
 * CFilters keeps a list of filters, and CPLUFilters starts with two: a substring match on EAN and
 * an exact text match on NUM.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Scale_Expert
{
    public class CFilter
    {
        private string _name = string.Empty;
        private string _formatString = string.Empty;

        public CFilter(string name, string formatString)
        {
            _name = name;
            _formatString = formatString;
        }

        public string Apply(params string[] args)
        {
            try
            {
                // Escaped arguments fill the template's placeholders in order, so input O'Brien is
                // substituted as O''Brien.
                return string.Format(_formatString, quoteArgs(args));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static object[] quoteArgs(string[] args)
        {
            if (args == null)
                return null;
            object[] quoted = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
                quoted[i] = args[i] == null ? null : args[i].Replace("'", "''");
            return quoted;
        }

        public override string ToString()
        {
            // Returns the name, so a control that lists filters shows the name and not the
            // template.
            return _name;
        }

        public string Name { set { _name = value; } }
        public string FormatString { set { _formatString = value; } }
    }

    public class CFilters
    {
        private List<CFilter> _list;

        public CFilters()
        {
            _list = new List<CFilter>();
        }

        public CFilters( CFilter [] filters )
        {
            _list = new List<CFilter>();
            foreach (CFilter filter in filters)
            { 
                _list.Add( filter );
            }
        }

        public void Add(CFilter filter)
        {
            _list.Add( filter );
        }

        public void Clear()
        {
            _list.Clear();
        }

        public bool Remove(CFilter filter)
        {
            return _list.Remove( filter );
        }

        /// <summary>
        /// Hands out the internal list itself, so callers' additions or removals change this
        /// collection.
        /// </summary>
        public List<CFilter> List { get { return _list; } }
    }

    public class CPLUFilters : CFilters
    {
        public CPLUFilters()
        {
            initFilters();
        }


        private void initFilters()
        {
            // Wildcards surround the input, so input 123 matches any EAN that contains 123.
            this.Add(new CFilter("Штрих-код", "EAN LIKE '%{0}%'"));
            // Exact match only, compared as text: input 5 matches PLU 5, and input that is not a
            // number matches nothing.
            this.Add(new CFilter("Номер PLU", "Convert(NUM, 'System.String') = '{0}'"));
        }

    }
}
