// Stands in for Xamarin.Mac's Foundation, which no registry here serves: the binding attributes
// and the objects that the definitions in src/ name.
using System;
using ObjCRuntime;

namespace Foundation
{
	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector, ArgumentSemantic semantic = ArgumentSemantic.None) => Selector = selector;

		public string Selector { get; }
	}

	public class ModelAttribute : Attribute { }

	public class NSObject { }

	public class NSString : NSObject
	{
		readonly string value;

		public NSString (string value) => this.value = value;

		public override string ToString () => value;
	}

	public class NSArray : NSObject { }
}
