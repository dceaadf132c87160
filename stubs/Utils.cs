// Stand-in for the utility library's argument check.
namespace DevExpress.Utils {
	using System;
	public static class Guard {
		public static void ArgumentNotNull(object value, string name) {
			if(value == null)
				throw new ArgumentNullException(name);
		}
	}
}
