// Stands in for Xamarin.Mac's CoreGraphics, which no registry here serves: types that the delegate's signatures only name.
namespace CoreGraphics
{
	public struct CGSize { }

	public struct CGPoint { }
}
