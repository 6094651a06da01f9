/*
 * Gathers column-to-property mappings, custom setters, per-property converters and a prototype
 * action, and Build merges them into one setter per column for a CsvPluMapper. Name-based mappings
 * set public CPLU properties by reflection, converting the text with a registered converter or
 * with DefaultConverter. The factory gives each row a new CPLU with the prototype action already
 * applied.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpert.FileImport
{
	public class CsvPluMapperBuilder
	{
		/// <summary>
		/// A column may appear several times here, each time with a different property, and all of
		/// those properties receive the same cell.
		/// </summary>
		private readonly List<(int ColIndex, string PluProperty)> _map = new List<(int ColIndex, string PluProperty)>();
		private readonly Dictionary<string, Func<string, object>> _converters = new Dictionary<string, Func<string, object>>();
		private readonly Dictionary<int, Action<CPLU, string>> _setters = new Dictionary<int, Action<CPLU, string>>();
		private readonly Type _pluType = typeof(CPLU);
		private Action<CPLU> _defaultConfigurator;

		public CsvPluMapperBuilder AddPrototype(Action<CPLU> configure)
		{
			_defaultConfigurator = configure;
			return this;
		}

		public CsvPluMapperBuilder AddMapping(int column, string pluFieldName)
		{
			_map.Add((column, pluFieldName));
			return this;
		}

		public CsvPluMapperBuilder AddMapping(int column, Action<CPLU, string> setter)
		{
			_setters.Add(column, setter);
			return this;
		}

		public CsvPluMapperBuilder AddConverter(string pluFieldName, Func<string, object> converter)
		{
			_converters.Add(pluFieldName, converter);
			return this;
		}

		public CsvPluMapper Build()
		{
			var setters = GenerateSetters();

			// The factory reads _defaultConfigurator each time it runs, so a prototype set after
			// Build still applies to later rows.
			return new CsvPluMapper(setters, () =>
			{
				var eachPluDefaults = new CPLU();
				_defaultConfigurator?.Invoke(eachPluDefaults);

				return eachPluDefaults;
			});
		}

		private Dictionary<int, Action<CPLU, string>> GenerateSetters()
		{
			var setters = new Dictionary<int, Action<CPLU, string>>();
			var columnIndices = _map.Select(x => x.ColIndex).Concat(_setters.Keys).Distinct();

			foreach (var key in columnIndices)
			{
				var propsToSet = _map
					.Where(x => x.ColIndex == key)
					.Select(x => x.PluProperty)
					.ToArray();

				Action<CPLU, string> actualSetter = null;

				if (propsToSet.Any())
					actualSetter = (plu, val) =>
					{
						foreach (var propToSet in propsToSet)
						{
							if (!_converters.TryGetValue(propToSet, out var converter))
								converter = null;

							SetPluValue(plu, propToSet, val, converter);
						}
					};

				// Custom setters run after the reflection-based ones for the same column, so they
				// can overwrite those values.
				if (_setters.TryGetValue(key, out var customSetter))
				{
					// The copy is captured instead of actualSetter, which the next line reassigns;
					// capturing the variable itself would make the lambda call itself endlessly.
					var setterCopy = actualSetter;
					actualSetter = (plu, val) =>
					{
						setterCopy?.Invoke(plu, val);
						customSetter(plu, val);
					};
				}

				setters.Add(key, actualSetter);
			}

			return setters;
		}

		private object DefaultConverter(PropertyInfo propertyInfo, string value)
		{
			// Empty text gives the type's default, so an int? property receives 0 rather than
			// null; otherwise "12.5" becomes 12.5 for a decimal property, parsed with invariant
			// culture.
			var propType = Nullable.GetUnderlyingType(propertyInfo.PropertyType)
			               ?? propertyInfo.PropertyType;

			if (string.IsNullOrEmpty(value))
				return propType.IsValueType
					? Activator.CreateInstance(propType)
					: null;

			return Convert.ChangeType(value, propType, CultureInfo.InvariantCulture);
		}

		private void SetPluValue(CPLU plu, string property, string value, Func<string, object> converter = null)
		{
			var property2 = _pluType.GetProperty(property, BindingFlags.Public | BindingFlags.Instance);

			// Unknown, non-public or static property names are skipped silently.
			if (property2 == null)
				return;

			var convertedValue = converter != null 
				? converter(value)
				: DefaultConverter(property2, value);

			property2.SetValue(plu, convertedValue);
		}
	}
}
