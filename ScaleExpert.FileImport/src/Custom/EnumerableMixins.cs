/*
 * Extension helpers: ToCollection copies a sequence into a Collection, and two lazy ForEach
 * variants run an action on each item as it is enumerated, swallowing the action's exceptions.
 */
using ScaleExpertCommon;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ScaleExpert.FileImport.Custom
{
    public static class EnumerableMixins
    {
        public static Collection<T> ToCollection<T>(this IEnumerable<T> en)
        {
            return new Collection<T>(en.ToList());
        }

        /// <summary>
        /// The action runs only while the result is enumerated, before each item is yielded; a null
        /// action just passes items through.
        /// </summary>
        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> en, System.Action<T> action)
        {
            foreach (var item in en)
            {
                try { action?.Invoke(item); } catch { }
                yield return item;
            }
        }

        internal static IEnumerable<string> ForEach(this IEnumerable<string> en, ErrorOccurance action)
        {
            foreach (var item in en)
            {
                try { action?.Invoke(item); } catch { }
                yield return item;
            }
        }
    }
}
