/*
 * Exposes the Java class StatelessSection to .NET. Every member follows the same path: look up a
 * JNI method ID once, cache it in a static field, pack the arguments into a stack-allocated JValue
 * array, and call the Java object behind Handle. The abstract class seals the empty, failed and
 * loading holder and bind methods so that they always forward to Java. The internal invoker
 * implements the abstract item members the same way, for cases where the runtime wraps a Java
 * object as this abstract type. Method IDs are resolved against class_ref, which looks up the Java
 * class once and reuses it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Github.Fenlania.Sectionedrecyclerviewadapter {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']"
	[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/StatelessSection", DoNotGenerateAcw=true)]
	public abstract partial class StatelessSection : Section {
		/// <summary>
		/// Holds the Java class reference that class_ref fills in on first access. `new` hides the
		/// base field of the same name, so this class keeps its own handle instead of sharing the
		/// one for Section.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass writes the resolved class into java_class_handle through the ref argument, so
		/// later reads reuse the stored handle rather than searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/github/fenlania/sectionedrecyclerviewadapter/StatelessSection", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime compares these threshold values against the object's actual type.
		/// That comparison decides whether a call can go straight to Java or must dispatch to a
		/// managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatelessSection); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating one. `transfer` states whether
		/// this peer takes ownership of that reference.
		/// </summary>
		protected StatelessSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/constructor[@name='StatelessSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.SectionParameters']]"
		[Register (".ctor", "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V", "")]
		public unsafe StatelessSection (SectionParameters p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java instance
			// already exists for this peer. Creating a second Java object would leave one of them
			// unused.
			if (Handle != IntPtr.Zero)
				return;

			// Holds one JValue for the single Java parameter. Stack memory is enough because the
			// Java call finishes before this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its Java object built from the Java class that matches
			// GetType(). Building it from the base class would mean Java-side calls never reach
			// the subclass's overrides.
			if (GetType () != typeof (StatelessSection)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The instance was allocated and registered through SetHandle first. Only now does
				// the Java constructor run with p0, so any callback during construction can
				// already find this managed peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V", __args);
				return;
			}

			// When the type is exactly StatelessSection, the constructor ID is looked up once
			// against class_ref and cached in the static field.
			if (id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_ == IntPtr.Zero)
				id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_, __args);
		}

		/// <summary>
		/// Each static ID starts at zero, meaning "not yet looked up". It is shared by all
		/// instances, so the lookup cost is paid once per process.
		/// </summary>
		static IntPtr id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_;
		static IntPtr id_getEmptyViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='getEmptyViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getEmptyViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public sealed override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetEmptyViewHolder (global::Android.Views.View p0)
		{
			// Sealed, so managed subclasses cannot replace it; the call always goes through JNI to
			// the Java method. The ID is resolved lazily on the first call.
			if (id_getEmptyViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getEmptyViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getEmptyViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to GetObject with TransferLocalRef. GetObject
			// then owns and releases it, and returns a managed ViewHolder wrapper for the Java
			// object.
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getEmptyViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getFailedViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='getFailedViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getFailedViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public sealed override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetFailedViewHolder (global::Android.Views.View p0)
		{
			// Follows the same lazy-lookup pattern as the empty-state holder, but for the
			// failed-state Java method.
			if (id_getFailedViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getFailedViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getFailedViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The ViewHolder comes back as a managed wrapper, and the local reference is released
			// through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getFailedViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getLoadingViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='getLoadingViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getLoadingViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "")]
		public sealed override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetLoadingViewHolder (global::Android.Views.View p0)
		{
			// Resolves the loading-state holder method once on first use.
			if (id_getLoadingViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getLoadingViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getLoadingViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Wraps the Java result just as the empty and failed variants do.
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getLoadingViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='onBindEmptyViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindEmptyViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnBindEmptyViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// The cached ID is matched against the androidx ViewHolder signature; the Java method
			// must have exactly that descriptor.
			if (id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindEmptyViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns void, so CallVoidMethod is used and no result is wrapped.
			JNIEnv.CallVoidMethod  (Handle, id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
		}

		static IntPtr id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='onBindFailedViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindFailedViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnBindFailedViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Looks up the failed-state bind method lazily and keeps it in its own static slot.
			if (id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindFailedViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes p0 to Java as an object reference.
			JNIEnv.CallVoidMethod  (Handle, id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
		}

		static IntPtr id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='onBindLoadingViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindLoadingViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "")]
		public sealed override unsafe void OnBindLoadingViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Looks up the loading-state bind method once, like the other bind calls.
			if (id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindLoadingViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Binds the loading state on the Java side; nothing is returned.
			JNIEnv.CallVoidMethod  (Handle, id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
		}

	}

	[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/StatelessSection", DoNotGenerateAcw=true)]
	internal partial class StatelessSectionInvoker : StatelessSection {

		/// <summary>
		/// Used only to wrap an existing Java handle, which is why no creating constructor is
		/// declared.
		/// </summary>
		public StatelessSectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type so the runtime treats this object as a plain wrapper
		/// around a Java instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StatelessSectionInvoker); }
		}

		/// <summary>
		/// Caches the ID for getContentItemsTotal; zero until the property is first read.
		/// </summary>
		static IntPtr id_getContentItemsTotal;
		public override unsafe int ContentItemsTotal {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='getContentItemsTotal' and count(parameter)=0]"
			[Register ("getContentItemsTotal", "()I", "GetGetContentItemsTotalHandler")]
			get {
				// Resolves the ID against class_ref, the StatelessSection class, so the call
				// dispatches to whatever the Java instance implements.
				if (id_getContentItemsTotal == IntPtr.Zero)
					id_getContentItemsTotal = JNIEnv.GetMethodID (class_ref, "getContentItemsTotal", "()I");
				// A Java int maps directly to a C# int, so the result needs no wrapping or
				// reference handling.
				return JNIEnv.CallIntMethod (Handle, id_getContentItemsTotal);
			}
		}

		/// <summary>
		/// Caches the ID for getItemViewHolder, looked up on first call.
		/// </summary>
		static IntPtr id_getItemViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='getItemViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getItemViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetItemViewHolder_Landroid_view_View_Handler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetItemViewHolder (global::Android.Views.View p0)
		{
			// Resolves the item holder method lazily, like the sealed holder methods.
			if (id_getItemViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getItemViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getItemViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Converts the returned Java ViewHolder into a managed object and takes ownership of
			// the local reference.
			return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getItemViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='StatelessSection']/method[@name='onBindItemViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindItemViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
		{
			if (id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			// Allocates two JValues, one for the holder and one for the item index.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Passes p1 as a Java int, so the value reaches Java unchanged.
			__args [1] = new JValue (p1);
			// Calls the Java bind method with both arguments; nothing is returned.
			JNIEnv.CallVoidMethod  (Handle, id_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
		}

	}

}
