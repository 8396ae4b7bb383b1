using System;
using System.Collections;
using System.Linq;

namespace StudyTrax.Web.UI.Core.CachedData {
	// The session's cache. A loader's value is kept under the loader and the arguments it was called with, which are
	// taken from Parameters by the names of the loader's parameters.
	public class DataCache {
		private readonly Hashtable _cache = new Hashtable();

		public Hashtable Parameters { get; } = new Hashtable();

		public TResult GetCachedObject<T, TResult>(Func<T, TResult> loader) {
			return (TResult)Load(loader);
		}

		public TResult GetCachedObject<T1, T2, TResult>(Func<T1, T2, TResult> loader) {
			return (TResult)Load(loader);
		}

		public T GetCachedObject<T>(string key) {
			return (T)_cache[key];
		}

		public bool Contains(string key) {
			return _cache.ContainsKey(key);
		}

		public void AddCachedObject(string key, object value) {
			_cache.Add(key, value);
		}

		public void Remove(string key) {
			_cache.Remove(key);
		}

		public void Remove(Delegate loader) {
			_cache.Remove(GetKey(loader));
		}

		public void ReplaceCachedObject(Delegate loader, object value) {
			_cache[GetKey(loader)] = value;
		}

		private object[] GetArguments(Delegate loader) {
			return loader.Method.GetParameters().Select(p => Parameters[p.Name]).ToArray();
		}

		private object GetKey(Delegate loader) {
			return Tuple.Create(loader.Method, string.Join(",", GetArguments(loader)));
		}

		private object Load(Delegate loader) {
			object key = GetKey(loader);
			if (!_cache.ContainsKey(key)) _cache[key] = loader.DynamicInvoke(GetArguments(loader));
			return _cache[key];
		}
	}
}
