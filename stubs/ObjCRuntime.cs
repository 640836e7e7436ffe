// Stands in for Xamarin.Mac's ObjCRuntime and its binding generator's attributes, which no registry here serves.
using System;

namespace ObjCRuntime
{
	public enum ArgumentSemantic { None, Assign, Retain, Strong }

	public class BaseTypeAttribute : Attribute
	{
		public BaseTypeAttribute (Type type) { }
	}

	public class WrapAttribute : Attribute
	{
		public WrapAttribute (string methodName) => MethodName = methodName;

		public string MethodName { get; }
	}

	public class NativeAttribute : Attribute { }
}
