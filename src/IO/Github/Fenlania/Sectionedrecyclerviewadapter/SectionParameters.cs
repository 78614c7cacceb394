// The binding of io/github/fenlania/sectionedrecyclerviewadapter/SectionParameters, which the
// first commit lacks: the layouts a Section is built with, handed to the Java constructor. Like
// the rest of this binding it is inert without a Java VM.
using System;
using Android.Runtime;

namespace IO.Github.Fenlania.Sectionedrecyclerviewadapter {

	[Register ("io/github/fenlania/sectionedrecyclerviewadapter/SectionParameters", DoNotGenerateAcw = true)]
	public sealed class SectionParameters : global::Java.Lang.Object {

		internal SectionParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Builder InvokeBuilder () => new Builder ();

		// The Java builder's binding; with no Java VM behind it, it builds an empty peer.
		public sealed class Builder : global::Java.Lang.Object {

			public Builder ItemResourceId (int itemResourceId) => this;

			public Builder HeaderResourceId (int headerResourceId) => this;

			public SectionParameters Build () => new SectionParameters (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}
}
