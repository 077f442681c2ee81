/*
 * Dictionary helpers that look up a key once, then either return the type default or create and
 * store the missing value.
 */
using System;
using System.Collections.Generic;

namespace MoonSharp.Interpreter
{
	static class Extension_Methods
	{
		public static TValue GetOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
		{
			if (dictionary.TryGetValue(key, out TValue result))
				return result;
			return default(TValue);
		}

		public static TValue GetOrCreate<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> creator)
		{
			if (!dictionary.TryGetValue(key, out TValue result))
			{
				// The creator runs only on a miss, so existing entries are never rebuilt.
				result = creator();
				dictionary.Add(key, result);
			}

			return result;
		}

	}
}
