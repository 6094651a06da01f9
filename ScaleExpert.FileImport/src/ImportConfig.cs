/*
 * Holds import settings as string key/value pairs, with an optional parent to fall back on; typed
 * properties parse their text on every read. Load reads key=value lines from a stream and layers
 * them over Default, returning Default itself on any error. ToString lists the config's own keys
 * and its parent's keys, marking values taken from the parent with (D).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using ScaleExpert.FileImport.Custom;

namespace ScaleExpert.FileImport
{
	public class ImportConfig
	{
		/// <summary> Берёт конфиги по умолчанию. </summary>
		public static readonly ImportConfig Default = new ImportConfig(new Dictionary<string, string>
		{
			{ "BarcodePrefix", "22" },
			{ "BarcodeType", "0" },
			{ "LabelFormat", "17" },
			{ "LineSize", "30" },
			{ "Font", "13" },
			{ "IngridientFont", "13" },
			{ "SplitBy", "25" },
			{ "EANLength", "0" },
			{ "Mode", "None" },
			{ "UseContainerNumber", "true" }
		});

		#region Параметры

		/// <summary>
		/// A missing key gives 0, and a value that is not an integer throws on every read of the
		/// property.
		/// </summary>
		public int BarcodePrefix => GetValue<int>(nameof(BarcodePrefix));
		public int BarcodeType => GetValue<int>(nameof(BarcodeType));
		public int LabelFormat => GetValue<int>(nameof(LabelFormat));
		public int LineSize => GetValue<int>(nameof(LineSize));
		public int Font => GetValue<int>(nameof(Font));
		public int IngridientFont => GetValue<int>(nameof(IngridientFont));
		public int SplitBy => GetValue<int>(nameof(SplitBy));
		public int EANLength => GetValue<int>(nameof(EANLength));
		public ImportMode Mode => GetValue(nameof(Mode), ImportMode.None);
		/// <summary>
		/// The coded false applies only when no config in the chain has the key; configs built by
		/// Load inherit "true" from Default.
		/// </summary>
		public bool UseContainerNumber => GetValue(nameof(UseContainerNumber), false);

		#endregion Параметры

		#region .CTOR
		public ImportConfig(IDictionary<string, string> keyValues) : this(null, keyValues)
		{

		}

		public ImportConfig(ImportConfig parentConfig, IDictionary<string, string> keyValues)
		{
			_keyValues = keyValues;
			_parentConfig = parentConfig;
		}
		#endregion CTOR

		#region METHODS
		public override string ToString()
		{
			var parentConfigKeys = new string[0];

			if (_parentConfig != null)
				parentConfigKeys = _parentConfig._keyValues.Keys.ToArray();

			// Sorting looks only at the first character, and ties keep own keys ahead of parent
			// keys; only the direct parent's keys are listed.
			var keysUnion = _keyValues.Keys
				.Concat(parentConfigKeys)
				.Distinct()
				.OrderBy(x => x[0]);

			return string.Join("\n", keysUnion.Select(GetConfigParamString));
		}

		private string GetConfigParamString(string key)
		{
			if (_keyValues.TryGetValue(key, out var value))
				return $"    {key} = {value}";

			if (_parentConfig != null && _parentConfig._keyValues.TryGetValue(key, out var parentConfigValue))
				return $"(D) {key} = {parentConfigValue}";

			return $"    {key} = <null>";
		}

		private T GetValue<T>(string key, T defaultValue = default)
		{
			return (T)GetValue(key, typeof(T), defaultValue);
		}

		private object GetValue(string key, Type type, object defaultValue)
		{
			if (!_keyValues.TryGetValue(key, out var valueAsString))
			{
				// The lookup walks up the parent chain, and the parsing below runs in whichever
				// config holds the key.
				var parentValue = _parentConfig?.GetValue(key, type, defaultValue);
				return parentValue ?? defaultValue;
			}

			if (type.IsEnum)
				return Enum.Parse(type, valueAsString);
			
			return Convert.ChangeType(valueAsString, type);
		}
		#endregion METHODS

		#region .STATIC
		public static ImportConfig Load(Stream stream)
		{
			try
			{
				var fileText = new StreamReader(stream).ReadToEnd();

				// Each line is split on '=': the key is the first piece and the value is the last
				// one, so "Font = 12" gives Font "12" and "a=b=c" gives a "c". A line without a
				// value is dropped, keys match case-sensitively, and a repeated key keeps its
				// first value.
				var dic = fileText
					.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(x => x.Trim())
					.Where(x => !string.IsNullOrEmpty(x))
					.Select(x => x.Split(new[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
					.Select(x => new KeyValuePair<string, string>(x.First().Trim(), x.Skip(1).LastOrDefault()?.Trim()))
					.Where(x => x.Value != null)
					.Distinct(new KeyValuePairComparerByKey())
					.ToDictionary(x => x.Key, x => x.Value);

				return new ImportConfig(Default, dic);
			}
			catch (Exception)
			{
				return Default;
			}
		}
		#endregion .STATIC

		#region FIELDS
		private readonly ImportConfig _parentConfig;
		private readonly IDictionary<string, string> _keyValues;
		#endregion FIELDS

		public sealed class KeyValuePairComparerByKey : IEqualityComparer<KeyValuePair<string, string>>
		{
			#region METHODS
			public bool Equals(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
			{
				return x.Key.Equals(y.Key);
			}

			public int GetHashCode(KeyValuePair<string, string> obj)
			{
				return obj.Key.GetHashCode();
			}
			#endregion METHODS
		}
	}
}
