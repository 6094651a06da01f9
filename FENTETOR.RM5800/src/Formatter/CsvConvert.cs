using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace FENTETOR.RM5800.Formatter
{
    /// <summary>
    /// The scale's CSV files: one record a line (CR LF), the public properties of the model in
    /// declaration order (base class first) as comma-separated fields, no header. Numbers are
    /// written invariant, null as an empty field, strings as they are (the converters quote text).
    /// </summary>
    public static class CsvConvert
    {
        public static string SerializeiEnumerableObject<T>(IEnumerable<T> objects)
        {
            var properties = GetProperties(typeof(T));
            var sb = new StringBuilder();
            foreach (var obj in objects)
            {
                sb.Append(string.Join(",", properties.Select(p => Convert.ToString(p.GetValue(obj), CultureInfo.InvariantCulture))));
                sb.Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the first record of csv; a quoted field loses its quotes. Fields beyond the
        /// properties are ignored, missing ones stay unset. Returns null if the record does not parse.
        /// </summary>
        public static T Deserialize<T>(string csv) where T : class, new()
        {
            try
            {
                string line = csv.Split('\n').Select(l => l.TrimEnd('\r')).First(l => l.Length > 0);
                var fields = SplitLine(line);
                var properties = GetProperties(typeof(T));
                var result = new T();
                for (int i = 0; i < properties.Count && i < fields.Count; i++)
                {
                    Type type = Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType;
                    if (type == typeof(string))
                        properties[i].SetValue(result, fields[i]);
                    else if (fields[i].Length > 0)
                        properties[i].SetValue(result, Convert.ChangeType(fields[i], type, CultureInfo.InvariantCulture));
                }
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static List<PropertyInfo> GetProperties(Type type)
        {
            var result = type.BaseType == null ? new List<PropertyInfo>() : GetProperties(type.BaseType);
            result.AddRange(type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(p => p.MetadataToken));
            return result;
        }

        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"')
                {
                    if (quoted && i + 1 < line.Length && line[i + 1] == '"')
                        field.Append(line[++i]);
                    else
                        quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
