/*
 * Turns one split CSV row into a CPLU. A factory makes the object, then each column that has a
 * setter passes its cell to that setter, in ascending column order. TryMap returns any exception
 * through out parameters instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpert.FileImport
{
	public class CsvPluMapper
	{
		#region .CTOR
		public CsvPluMapper(IDictionary<int, Action<CPLU, string>> setters, Func<CPLU> factory = null)
		{
			_setters = setters;
			_pluFactory = factory ?? (() => new CPLU());
		}
		#endregion CTOR

		#region METHODS
		public bool TryMap(string[] row, out CPLU plu)
		{
			return TryMap(row, out plu, out _);
		}

		public bool TryMap(string[] row, out CPLU plu, out Exception ex)
		{
			try
			{
				plu = Map(row);
				ex = null;
				return true;
			}
			catch (Exception e)
			{
				plu = null;
				ex = e;

				return false;
			}
		}

		public CPLU Map(string[] row)
		{
			// A null or empty row returns null, so TryMap then succeeds with a null plu.
			if (row == null || row.Length == 0)
				return null;

			var plu = _pluFactory();

			var maxCol = _setters.Keys.Max();

			// Columns past the row's end reach setters as null; with no setters at all, Max
			// throws.
			for (var column = 0; column <= maxCol; column++)
				if (_setters.TryGetValue(column, out var setter))
					setter?.Invoke(plu, row.ElementAtOrDefault(column));

			return plu;
		}
		#endregion METHODS

		#region FIELDS
		private readonly Func<CPLU> _pluFactory;
		private readonly IDictionary<int, Action<CPLU, string>> _setters;
		#endregion FIELDS
	}
}
