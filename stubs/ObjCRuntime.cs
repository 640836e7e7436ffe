// Stands in for Xamarin.Mac's ObjCRuntime and its binding generator, which no registry here serves:
// the generator's attributes, and Binding, the stand-in for the classes that it makes from [BaseType]
// interfaces. Binding.Create<T> () gives a live T backed by a new native stand-in registered under T's name;
// each call goes out as a selector: a method's [Export], a getter's property [Export], a setter's
// "set" + that name upper-cased + ":", and a [Wrap] property through the property that it names.
using System;
using System.Linq;
using System.Reflection;
using Foundation;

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

	public class Binding : DispatchProxy
	{
		internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		NSObject native;

		public static T Create<T> () where T : class
		{
			var proxy = DispatchProxy.Create<T, Binding> ();
			var type = typeof (NSObject).Assembly.GetTypes ().Single (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name == typeof (T).Name);
			((Binding) (object) proxy).native = (NSObject) Activator.CreateInstance (type, true);
			return proxy;
		}

		protected override object Invoke (MethodInfo method, object [] args)
		{
			var wrap = PropertyOf (method)?.GetCustomAttribute<WrapAttribute> ();
			if (wrap == null)
				return Convert (native.Send (SelectorOf (method), args), method.ReturnType);
			var target = method.DeclaringType.GetProperty (wrap.MethodName);
			if (args.Length == 1) {
				target.SetValue (this, args [0]);
				return null;
			}
			var value = target.GetValue (this);
			return method.ReturnType.IsInstanceOfType (value) ? value : null;
		}

		static PropertyInfo PropertyOf (MethodInfo method) =>
			method.IsSpecialName ? method.DeclaringType.GetProperty (method.Name [4..], Members) : null;

		internal static string SelectorOf (MethodInfo method)
		{
			var property = PropertyOf (method);
			var selector = (property ?? (MemberInfo) method).GetCustomAttribute<ExportAttribute> ()?.Selector;
			if (selector == null || property?.SetMethod?.Name != method.Name)
				return selector;
			return "set" + char.ToUpper (selector [0]) + selector [1..] + ":";
		}

		// Between the declared managed type and the native one: an NSUInteger is a 64-bit ulong natively, a uint or an enum in src/.
		internal static object Convert (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			return type.IsEnum ? Enum.ToObject (type, value) : System.Convert.ChangeType (value, type);
		}
	}
}
