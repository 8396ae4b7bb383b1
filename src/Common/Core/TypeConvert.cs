/*
 * Wraps Convert.ChangeType; a value that cannot convert throws instead of giving a default.
 */
using System;

namespace StudyTrax.Common.Core {
	public static class TypeConvert {
		public static T ChangeType<T>(object value) {
			return (T)Convert.ChangeType(value, typeof(T));
		}
	}
}
