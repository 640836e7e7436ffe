// Stands in for Xamarin.Mac's Foundation, which no registry here serves: the binding attributes
// and the objects that the definitions in src/ name. An NSObject answers a selector, as the Objective-C
// runtime sends it, through the member that carries that [Export] on its class or on an interface it implements.
using System;
using System.Linq;
using System.Reflection;
using ObjCRuntime;

namespace Foundation
{
	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector, ArgumentSemantic semantic = ArgumentSemantic.None) => Selector = selector;

		public string Selector { get; }
	}

	public class ModelAttribute : Attribute { }

	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public string Name { get; }
	}

	public class NSObject
	{
		public bool RespondsToSelector (string selector) => MethodFor (selector) != null;

		public object Send (string selector, params object [] args)
		{
			var method = MethodFor (selector) ?? throw new InvalidOperationException ($"-[{GetType ().Name} {selector}]: unrecognized selector sent to instance");
			var parameters = method.GetParameters ();
			var values = args.Select ((arg, i) => Binding.Convert (arg, parameters [i].ParameterType)).ToArray ();
			return method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, values, null);
		}

		MethodInfo MethodFor (string selector) => GetType ().GetInterfaces ().Prepend (GetType ())
			.SelectMany (type => type.GetMethods (Binding.Members))
			.FirstOrDefault (method => Binding.SelectorOf (method) == selector);
	}

	public class NSString : NSObject
	{
		readonly string value;

		public NSString (string value) => this.value = value;

		public override string ToString () => value;
	}

	public class NSArray : NSObject { }
}
