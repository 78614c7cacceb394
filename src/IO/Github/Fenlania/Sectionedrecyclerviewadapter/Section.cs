/*
 * Exposes a Java RecyclerView section type to C# through JNI. Managed subclasses of the abstract
 * Section supply item counts, views and view holders, and C# code can read and change the Java
 * object's header, footer, visibility and load state. Calls from C# into Java look up a Java
 * method ID once, cache it in a static field, pack arguments into a stack-allocated JValue array
 * and invoke the method on Handle. Calls from Java into overridable members arrive through static
 * n_ callbacks, which map raw JNI pointers back to managed wrappers and run the C# member; the
 * Register attributes name the Get...Handler methods that hand those callbacks out. The virtual
 * wrappers choose a normal or a non-virtual Java call depending on whether the instance is exactly
 * Section, so an override that calls base does not loop back into itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Github.Fenlania.Sectionedrecyclerviewadapter {
	/// <java-name>io/github/fenlania/sectionedrecyclerviewadapter/Section</java-name>
	[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/Section", DoNotGenerateAcw=true)]
	public abstract partial class Section : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the JNI reference to the Java Section class. class_ref passes it by ref to
		/// JNIEnv.FindClass, which fills it on the first lookup and returns the cached value on
		/// later ones, so every member below shares one class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <java-name>()I</java-name>
		[Register ("getContentItemsTotal", "()I", "GetGetContentItemsTotalHandler")]
		public abstract int ContentItemsTotal { get; }

		/// <java-name>(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;</java-name>
		[Register ("getItemViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetItemViewHolder_Landroid_view_View_Handler")]
		public abstract global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetItemViewHolder (global::Android.Views.View p0);

		/// <java-name>(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V</java-name>
		[Register ("onBindItemViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public abstract void OnBindItemViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1);

		/// <summary>
		/// Every method ID lookup in Section is made against this class, found by its
		/// slash-separated binary name. The nested State class declares its own class_ref, so these
		/// lookups never mix up the two Java classes.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives the cache field by reference, so the first caller stores the
				// handle and later callers reuse it without another JNI class search.
				return JNIEnv.FindClass ("io/github/fenlania/sectionedrecyclerviewadapter/Section", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java type sits in the inheritance
		/// chain. The virtual wrappers below compare GetType() with ThresholdType: equal means the
		/// object is exactly Section and a normal virtual Java call is used; different means a
		/// managed subclass, and the wrapper calls Section's own Java code non-virtually on
		/// ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the fixed typeof(Section) rather than GetType(), so for any managed subclass the
		/// comparison in the virtual wrappers is false and they take the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Section); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. javaReference is its JNI handle
		/// and transfer says whether this wrapper takes over that reference (TransferLocalRef or
		/// TransferGlobalRef) or only borrows it (DoNotTransfer). It is protected because Section
		/// is abstract, so only subclasses can pass it through.
		/// </summary>
		protected Section (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the Java constructor that takes a SectionParameters. It is
		/// filled only on the exactly-Section path; the subclass path identifies the constructor by
		/// its descriptor string instead.
		/// </summary>
		static IntPtr id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/constructor[@name='Section' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.SectionParameters']]"
		[Register (".ctor", "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V", "")]
		public unsafe Section (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionParameters p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle here means a Java peer was
			// already attached while the object was being built, as when Java created the object
			// first and the runtime is activating its managed counterpart. Going on would create a
			// second, unrelated Java object and replace the first.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java constructor: one SectionParameters argument and a void
			// return. Both creation paths below use it, so it must keep matching the Java
			// constructor's parameter list exactly.
			const string __id = "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V";
			// The argument buffer lives on the stack and is valid only until this constructor
			// returns, which is enough because both the start and finish steps of creation
			// complete before that.
			JValue* __args = stackalloc JValue [1];
			// JValue stores the JNI handle of p0, so Java receives a reference to the same Java
			// SectionParameters object the C# wrapper stands for.
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java class, so the Java object must be created from
			// GetType(), not from Section's class. A plain Section object on the Java side would
			// never call the subclass's overrides.
			if (GetType () != typeof (Section)) {
				// Creation is split in two: StartCreateInstance allocates the Java object and
				// SetHandle binds it to this wrapper, taking over the local reference it returns.
				// The Java constructor only runs afterwards, in FinishCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Running the constructor after binding means that if the Java constructor calls
				// overridden methods, the n_ callbacks can already find this managed object
				// through its handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				// Return here: the exactly-Section code below would otherwise create a second Java
				// object and overwrite Handle.
				return;
			}

			// Path for an instance whose type is exactly Section. The constructor ID is looked up
			// once and cached, then the same allocate, bind and construct sequence runs against
			// class_ref.
			if (id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_ == IntPtr.Zero)
				id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/github/fenlania/sectionedrecyclerviewadapter/SectionParameters;)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which keeps its own reference from then on, so the caller does not delete it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the cached ID and the same argument buffer, after the
			// handle is already bound.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_github_fenlania_sectionedrecyclerviewadapter_SectionParameters_, __args);
		}

		/// <summary>
		/// Cached delegate through which Java calls getContentItemsTotal. Keeping it in a static
		/// field keeps the delegate reachable for as long as Java may hold the native entry point
		/// made from it.
		/// </summary>
		static Delegate cb_getContentItemsTotal;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ContentItemsTotal. The runtime finds it by that name
		/// when it registers native methods for the Java class of a managed subclass.
		/// </summary>
		static Delegate GetGetContentItemsTotalHandler ()
		{
			// Built on first request and reused afterwards, so every subclass shares one wrapped
			// delegate. JNINativeWrapper.CreateDelegate wraps n_GetContentItemsTotal so that a
			// managed exception is handled by the runtime instead of unwinding through Java
			// frames.
			if (cb_getContentItemsTotal == null)
				cb_getContentItemsTotal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetContentItemsTotal);
			return cb_getContentItemsTotal;
		}

		/// <summary>
		/// Entry point Java calls for getContentItemsTotal. jnienv and native__this are raw JNI
		/// pointers supplied by the Java side.
		/// </summary>
		static int n_GetContentItemsTotal (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds the managed object paired with native__this, only borrowing the
			// reference (DoNotTransfer) because JNI owns the caller's local references. It then
			// reads the abstract ContentItemsTotal that each concrete subclass implements, and the
			// int goes straight back to Java.
			return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContentItemsTotal;
		}
#pragma warning restore 0169

		/// <summary>
		/// EmptyResourceId has no virtual C# member and no setter. Each read makes a normal virtual
		/// Java call, so it reports whatever the Java object returns, including the result of a
		/// Java-side override.
		/// </summary>
		static IntPtr id_getEmptyResourceId;
		public global::Java.Lang.Integer EmptyResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getEmptyResourceId' and count(parameter)=0]"
			[Register ("getEmptyResourceId", "()Ljava/lang/Integer;", "GetGetEmptyResourceIdHandler")]
			get {
				// The method ID is fetched on the first read and cached; later reads skip the
				// lookup and go straight to the call.
				if (id_getEmptyResourceId == IntPtr.Zero)
					id_getEmptyResourceId = JNIEnv.GetMethodID (class_ref, "getEmptyResourceId", "()Ljava/lang/Integer;");
				// The Java method returns java.lang.Integer, not int, so the property gives back
				// the Java wrapper object. GetObject takes over the local reference from
				// CallObjectMethod and releases it, and a null reference from Java comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getEmptyResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getFailedResourceId, filled on first read like the other resource-id
		/// caches.
		/// </summary>
		static IntPtr id_getFailedResourceId;
		public global::Java.Lang.Integer FailedResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFailedResourceId' and count(parameter)=0]"
			[Register ("getFailedResourceId", "()Ljava/lang/Integer;", "GetGetFailedResourceIdHandler")]
			get {
				// The descriptor ()Ljava/lang/Integer; means no arguments and a boxed Integer
				// result, which is why this goes through CallObjectMethod rather than
				// CallIntMethod.
				if (id_getFailedResourceId == IntPtr.Zero)
					id_getFailedResourceId = JNIEnv.GetMethodID (class_ref, "getFailedResourceId", "()Ljava/lang/Integer;");
				// Each read makes a fresh JNI call and wraps a new result; nothing about the value
				// is cached on the C# side, only the method ID.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getFailedResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getFooterResourceId.
		/// </summary>
		static IntPtr id_getFooterResourceId;
		public global::Java.Lang.Integer FooterResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFooterResourceId' and count(parameter)=0]"
			[Register ("getFooterResourceId", "()Ljava/lang/Integer;", "GetGetFooterResourceIdHandler")]
			get {
				// Looked up against class_ref, the Section class, so the same ID is used for
				// subclass instances too; a plain virtual call still reaches any Java-side
				// override.
				if (id_getFooterResourceId == IntPtr.Zero)
					id_getFooterResourceId = JNIEnv.GetMethodID (class_ref, "getFooterResourceId", "()Ljava/lang/Integer;");
				// A null Integer yields a null reference here, so a caller reading the number with
				// IntValue must check for null first.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getFooterResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter and setter use separate ID caches because they are two distinct Java methods,
		/// hasFooter and setHasFooter.
		/// </summary>
		static IntPtr id_hasFooter;
		static IntPtr id_setHasFooter_Z;
		/// <summary>
		/// HasFooter is not virtual in C#: both accessors always go to the Java object, and a
		/// managed subclass cannot change them by overriding.
		/// </summary>
		public unsafe bool HasFooter {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='hasFooter' and count(parameter)=0]"
			[Register ("hasFooter", "()Z", "GetHasFooterHandler")]
			get {
				// The descriptor ()Z marks a Java method with no arguments that returns boolean.
				if (id_hasFooter == IntPtr.Zero)
					id_hasFooter = JNIEnv.GetMethodID (class_ref, "hasFooter", "()Z");
				// CallBooleanMethod turns the JNI boolean result into a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_hasFooter);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='setHasFooter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasFooter", "(Z)V", "GetSetHasFooter_ZHandler")]
			set {
				// The descriptor (Z)V marks a method taking one boolean and returning void.
				if (id_setHasFooter_Z == IntPtr.Zero)
					id_setHasFooter_Z = JNIEnv.GetMethodID (class_ref, "setHasFooter", "(Z)V");
				// One stack slot is enough for the single boolean argument; the buffer is only
				// needed during the call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The Java setter returns nothing, so the change is visible to C# only through a
				// later read of HasFooter.
				JNIEnv.CallVoidMethod (Handle, id_setHasFooter_Z, __args);
			}
		}

		/// <summary>
		/// Method ID caches for hasHeader and setHasHeader, the header counterpart of the footer
		/// pair above.
		/// </summary>
		static IntPtr id_hasHeader;
		static IntPtr id_setHasHeader_Z;
		/// <summary>
		/// Same shape as HasFooter: each access crosses into Java, and nothing is stored on the C#
		/// side between a set and the next get.
		/// </summary>
		public unsafe bool HasHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='hasHeader' and count(parameter)=0]"
			[Register ("hasHeader", "()Z", "GetHasHeaderHandler")]
			get {
				// Filled on the first read; the setter keeps its own cache in id_setHasHeader_Z.
				if (id_hasHeader == IntPtr.Zero)
					id_hasHeader = JNIEnv.GetMethodID (class_ref, "hasHeader", "()Z");
				// Returns the Java boolean as a C# bool, with no caching of the value.
				return JNIEnv.CallBooleanMethod (Handle, id_hasHeader);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='setHasHeader' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHasHeader", "(Z)V", "GetSetHasHeader_ZHandler")]
			set {
				// The setter's ID is looked up independently, so writing before ever reading still
				// works.
				if (id_setHasHeader_Z == IntPtr.Zero)
					id_setHasHeader_Z = JNIEnv.GetMethodID (class_ref, "setHasHeader", "(Z)V");
				// The bool is wrapped in a JValue, which JNI passes to Java as a boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A void call: no result comes back to check.
				JNIEnv.CallVoidMethod (Handle, id_setHasHeader_Z, __args);
			}
		}

		/// <summary>
		/// Method ID cache for getHeaderResourceId.
		/// </summary>
		static IntPtr id_getHeaderResourceId;
		public global::Java.Lang.Integer HeaderResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getHeaderResourceId' and count(parameter)=0]"
			[Register ("getHeaderResourceId", "()Ljava/lang/Integer;", "GetGetHeaderResourceIdHandler")]
			get {
				// Resolved lazily on the first read, like the other Integer-returning getters.
				if (id_getHeaderResourceId == IntPtr.Zero)
					id_getHeaderResourceId = JNIEnv.GetMethodID (class_ref, "getHeaderResourceId", "()Ljava/lang/Integer;");
				// Same ownership as the other resource-id getters: the returned local reference is
				// taken over by GetObject, and a null Integer becomes null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getHeaderResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The five IsXViewWillBeProvided properties below are read-only booleans backed by Java
		/// getters, each with its own method ID cache.
		/// </summary>
		static IntPtr id_isEmptyViewWillBeProvided;
		/// <summary>
		/// No setter: the bound Java class offers only isEmptyViewWillBeProvided, so this value can
		/// only be read from C#.
		/// </summary>
		public bool IsEmptyViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isEmptyViewWillBeProvided' and count(parameter)=0]"
			[Register ("isEmptyViewWillBeProvided", "()Z", "GetIsEmptyViewWillBeProvidedHandler")]
			get {
				// The descriptor ()Z matches a no-argument boolean getter.
				if (id_isEmptyViewWillBeProvided == IntPtr.Zero)
					id_isEmptyViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isEmptyViewWillBeProvided", "()Z");
				// Each read asks the Java object again; nothing is stored here.
				return JNIEnv.CallBooleanMethod (Handle, id_isEmptyViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for isFailedViewWillBeProvided.
		/// </summary>
		static IntPtr id_isFailedViewWillBeProvided;
		public bool IsFailedViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isFailedViewWillBeProvided' and count(parameter)=0]"
			[Register ("isFailedViewWillBeProvided", "()Z", "GetIsFailedViewWillBeProvidedHandler")]
			get {
				// Looked up once against the Section class and reused for every instance.
				if (id_isFailedViewWillBeProvided == IntPtr.Zero)
					id_isFailedViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isFailedViewWillBeProvided", "()Z");
				// Converts the Java boolean to bool straight from the call.
				return JNIEnv.CallBooleanMethod (Handle, id_isFailedViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for isFooterViewWillBeProvided.
		/// </summary>
		static IntPtr id_isFooterViewWillBeProvided;
		public bool IsFooterViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isFooterViewWillBeProvided' and count(parameter)=0]"
			[Register ("isFooterViewWillBeProvided", "()Z", "GetIsFooterViewWillBeProvidedHandler")]
			get {
				// Cached after the first read, like the other boolean getters.
				if (id_isFooterViewWillBeProvided == IntPtr.Zero)
					id_isFooterViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isFooterViewWillBeProvided", "()Z");
				// A normal virtual Java call, so any Java-side override of the getter takes part.
				return JNIEnv.CallBooleanMethod (Handle, id_isFooterViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for isHeaderViewWillBeProvided.
		/// </summary>
		static IntPtr id_isHeaderViewWillBeProvided;
		public bool IsHeaderViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isHeaderViewWillBeProvided' and count(parameter)=0]"
			[Register ("isHeaderViewWillBeProvided", "()Z", "GetIsHeaderViewWillBeProvidedHandler")]
			get {
				// Resolved on the first read.
				if (id_isHeaderViewWillBeProvided == IntPtr.Zero)
					id_isHeaderViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isHeaderViewWillBeProvided", "()Z");
				// Result goes straight back as a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isHeaderViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for isItemViewWillBeProvided.
		/// </summary>
		static IntPtr id_isItemViewWillBeProvided;
		public bool IsItemViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isItemViewWillBeProvided' and count(parameter)=0]"
			[Register ("isItemViewWillBeProvided", "()Z", "GetIsItemViewWillBeProvidedHandler")]
			get {
				// Looked up against class_ref on the first read.
				if (id_isItemViewWillBeProvided == IntPtr.Zero)
					id_isItemViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isItemViewWillBeProvided", "()Z");
				// A plain JNI boolean call on Handle.
				return JNIEnv.CallBooleanMethod (Handle, id_isItemViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for isLoadingViewWillBeProvided.
		/// </summary>
		static IntPtr id_isLoadingViewWillBeProvided;
		public bool IsLoadingViewWillBeProvided {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isLoadingViewWillBeProvided' and count(parameter)=0]"
			[Register ("isLoadingViewWillBeProvided", "()Z", "GetIsLoadingViewWillBeProvidedHandler")]
			get {
				// Resolved on the first read and reused.
				if (id_isLoadingViewWillBeProvided == IntPtr.Zero)
					id_isLoadingViewWillBeProvided = JNIEnv.GetMethodID (class_ref, "isLoadingViewWillBeProvided", "()Z");
				// Each read makes a fresh call into Java.
				return JNIEnv.CallBooleanMethod (Handle, id_isLoadingViewWillBeProvided);
			}
		}

		/// <summary>
		/// Method ID cache for getItemResourceId.
		/// </summary>
		static IntPtr id_getItemResourceId;
		public global::Java.Lang.Integer ItemResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getItemResourceId' and count(parameter)=0]"
			[Register ("getItemResourceId", "()Ljava/lang/Integer;", "GetGetItemResourceIdHandler")]
			get {
				// Same Integer-returning descriptor as the other resource-id getters.
				if (id_getItemResourceId == IntPtr.Zero)
					id_getItemResourceId = JNIEnv.GetMethodID (class_ref, "getItemResourceId", "()Ljava/lang/Integer;");
				// The local reference from the call is handed to GetObject, which releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getItemResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getLoadingResourceId.
		/// </summary>
		static IntPtr id_getLoadingResourceId;
		public global::Java.Lang.Integer LoadingResourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getLoadingResourceId' and count(parameter)=0]"
			[Register ("getLoadingResourceId", "()Ljava/lang/Integer;", "GetGetLoadingResourceIdHandler")]
			get {
				// Resolved on the first read.
				if (id_getLoadingResourceId == IntPtr.Zero)
					id_getLoadingResourceId = JNIEnv.GetMethodID (class_ref, "getLoadingResourceId", "()Ljava/lang/Integer;");
				// Returns the Java Integer wrapper, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getLoadingResourceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID cache for getSectionItemsTotal. Unlike ContentItemsTotal, which C# subclasses
		/// implement and Java calls, this value flows from Java to C#: the Java object computes it
		/// and C# only reads it.
		/// </summary>
		static IntPtr id_getSectionItemsTotal;
		public int SectionItemsTotal {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getSectionItemsTotal' and count(parameter)=0]"
			[Register ("getSectionItemsTotal", "()I", "GetGetSectionItemsTotalHandler")]
			get {
				if (id_getSectionItemsTotal == IntPtr.Zero)
					id_getSectionItemsTotal = JNIEnv.GetMethodID (class_ref, "getSectionItemsTotal", "()I");
				// CallIntMethod returns the Java int as a C# int with no conversion.
				return JNIEnv.CallIntMethod (Handle, id_getSectionItemsTotal);
			}
		}

		/// <summary>
		/// Separate ID caches for isVisible and setVisible, two distinct Java methods.
		/// </summary>
		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;
		/// <summary>
		/// Not virtual: both accessors always call the Java object, so visibility is held only on
		/// the Java side.
		/// </summary>
		public unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				// Getter ID is resolved on the first read.
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// Reads the current Java value each time.
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				// Setter ID is resolved independently of the getter's.
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				// A one-slot stack buffer for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Java's setVisible returns void, so the new value can be checked only by reading
				// Visible again.
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls getEmptyView on an object whose Java class
		/// belongs to a managed subclass.
		/// </summary>
		static Delegate cb_getEmptyView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetEmptyView. The runtime uses it only when a
		/// subclass overrides GetEmptyView, to route Java's call to the override.
		/// </summary>
		static Delegate GetGetEmptyView_Landroid_view_ViewGroup_Handler ()
		{
			// The Func type matches the callback: JNI environment, this, one argument and a
			// returned handle.
			if (cb_getEmptyView_Landroid_view_ViewGroup_ == null)
				cb_getEmptyView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEmptyView_Landroid_view_ViewGroup_);
			return cb_getEmptyView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetEmptyView. Both incoming handles belong to the Java caller
		/// and are only borrowed here.
		/// </summary>
		static IntPtr n_GetEmptyView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed Section paired with the Java object, so the call reaches the C#
			// override.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ViewGroup argument without taking over its reference.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned View that Java can
			// own; a null View becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetEmptyView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEmptyView, used only on the exactly-Section path below.
		/// </summary>
		static IntPtr id_getEmptyView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getEmptyView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getEmptyView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetEmptyView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetEmptyView (global::Android.Views.ViewGroup p0)
		{
			// The subclass path below looks up its method ID on every call instead of using this
			// cache.
			if (id_getEmptyView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getEmptyView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getEmptyView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// One argument slot for the ViewGroup handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Filled by one of the two branches below.
			global::Android.Views.View __ret;
			// Exact Section: a plain virtual call. Subclass: a virtual Java call would land on the
			// subclass's Java override, which forwards to the C# override; if that override calls
			// base.GetEmptyView, the call comes back here and would loop without end.
			// CallNonvirtualObjectMethod on ThresholdClass runs Section's own Java body instead.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getEmptyView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmptyView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// In both branches GetObject has taken over the returned local reference, so only the
			// managed View wrapper remains.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getEmptyViewHolder.
		/// </summary>
		static Delegate cb_getEmptyViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetEmptyViewHolder and reached only through that
		/// name.
		/// </summary>
		static Delegate GetGetEmptyViewHolder_Landroid_view_View_Handler ()
		{
			// Created once and kept, so the native entry point given to Java stays backed by a
			// live delegate.
			if (cb_getEmptyViewHolder_Landroid_view_View_ == null)
				cb_getEmptyViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEmptyViewHolder_Landroid_view_View_);
			return cb_getEmptyViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into the C# GetEmptyViewHolder for objects whose Java class belongs to a
		/// managed subclass.
		/// </summary>
		static IntPtr n_GetEmptyViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object for the Java this reference, borrowing the handle.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the View argument, also borrowed.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed ViewHolder is turned into a fresh local reference, which Java receives
			// as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.GetEmptyViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getEmptyViewHolder on the exactly-Section path.
		/// </summary>
		static IntPtr id_getEmptyViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getEmptyViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getEmptyViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetEmptyViewHolder_Landroid_view_View_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetEmptyViewHolder (global::Android.Views.View p0)
		{
			// Descriptor: one android.view.View argument, returning an AndroidX
			// RecyclerView.ViewHolder.
			if (id_getEmptyViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getEmptyViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getEmptyViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// One stack slot holds the View handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// Same split as GetEmptyView: a virtual call for exact Section, a non-virtual call to
			// Section's Java body for subclasses, so a subclass calling base does not recurse
			// through its own Java override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getEmptyViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEmptyViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped ViewHolder; its local reference has already been taken over.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getFailedView.
		/// </summary>
		static Delegate cb_getFailedView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetFailedView.
		/// </summary>
		static Delegate GetGetFailedView_Landroid_view_ViewGroup_Handler ()
		{
			// Built on first use and reused by every subclass.
			if (cb_getFailedView_Landroid_view_ViewGroup_ == null)
				cb_getFailedView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFailedView_Landroid_view_ViewGroup_);
			return cb_getFailedView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetFailedView; borrows both incoming handles.
		/// </summary>
		static IntPtr n_GetFailedView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java this reference to its managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the parent ViewGroup passed by Java.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's View to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFailedView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getFailedView on the exactly-Section path.
		/// </summary>
		static IntPtr id_getFailedView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFailedView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getFailedView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetFailedView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetFailedView (global::Android.Views.ViewGroup p0)
		{
			// Looked up once; the subclass path does its own lookup on ThresholdClass each call.
			if (id_getFailedView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getFailedView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getFailedView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// Stack buffer for the single ViewGroup argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret;
			// Chooses the virtual or non-virtual call on the same rule as the other overridable
			// wrappers.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getFailedView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFailedView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// The local reference from Java has been taken over by GetObject before this returns.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getFailedViewHolder.
		/// </summary>
		static Delegate cb_getFailedViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetFailedViewHolder.
		/// </summary>
		static Delegate GetGetFailedViewHolder_Landroid_view_View_Handler ()
		{
			// Lazily created, then reused.
			if (cb_getFailedViewHolder_Landroid_view_View_ == null)
				cb_getFailedViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFailedViewHolder_Landroid_view_View_);
			return cb_getFailedViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into the C# GetFailedViewHolder.
		/// </summary>
		static IntPtr n_GetFailedViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the Java this reference to find the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the View argument without owning it.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the ViewHolder back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFailedViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getFailedViewHolder.
		/// </summary>
		static IntPtr id_getFailedViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFailedViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getFailedViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetFailedViewHolder_Landroid_view_View_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetFailedViewHolder (global::Android.Views.View p0)
		{
			// Resolved on first use from class_ref.
			if (id_getFailedViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getFailedViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getFailedViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// One argument slot for the View.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// For a subclass, the non-virtual call to Section's Java body keeps base calls from
			// looping through the subclass's own Java override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getFailedViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFailedViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Result already wrapped and owned by the managed side.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getFooterView.
		/// </summary>
		static Delegate cb_getFooterView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetFooterView.
		/// </summary>
		static Delegate GetGetFooterView_Landroid_view_ViewGroup_Handler ()
		{
			// Built once and kept alive by this static field.
			if (cb_getFooterView_Landroid_view_ViewGroup_ == null)
				cb_getFooterView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFooterView_Landroid_view_ViewGroup_);
			return cb_getFooterView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetFooterView.
		/// </summary>
		static IntPtr n_GetFooterView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewGroup argument.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the View as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetFooterView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getFooterView.
		/// </summary>
		static IntPtr id_getFooterView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFooterView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getFooterView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetFooterView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetFooterView (global::Android.Views.ViewGroup p0)
		{
			// Filled on the first call through the exactly-Section path.
			if (id_getFooterView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getFooterView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getFooterView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// One stack slot for the ViewGroup handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret;
			// Same dispatch rule as the other overridable wrappers.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getFooterView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the managed View wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getFooterViewHolder.
		/// </summary>
		static Delegate cb_getFooterViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetFooterViewHolder.
		/// </summary>
		static Delegate GetGetFooterViewHolder_Landroid_view_View_Handler ()
		{
			// Lazily created, then shared.
			if (cb_getFooterViewHolder_Landroid_view_View_ == null)
				cb_getFooterViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFooterViewHolder_Landroid_view_View_);
			return cb_getFooterViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into the C# GetFooterViewHolder.
		/// </summary>
		static IntPtr n_GetFooterViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object for the Java this.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the View argument.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the ViewHolder to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFooterViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getFooterViewHolder.
		/// </summary>
		static IntPtr id_getFooterViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getFooterViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getFooterViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetFooterViewHolder_Landroid_view_View_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetFooterViewHolder (global::Android.Views.View p0)
		{
			// Resolved against class_ref on first use.
			if (id_getFooterViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getFooterViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getFooterViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// Stack buffer for the View argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// Virtual call for exact Section, non-virtual call to Section's Java body for
			// subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getFooterViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Result already owned by its managed wrapper.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getHeaderView.
		/// </summary>
		static Delegate cb_getHeaderView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetHeaderView.
		/// </summary>
		static Delegate GetGetHeaderView_Landroid_view_ViewGroup_Handler ()
		{
			// Created once and reused.
			if (cb_getHeaderView_Landroid_view_ViewGroup_ == null)
				cb_getHeaderView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHeaderView_Landroid_view_ViewGroup_);
			return cb_getHeaderView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetHeaderView.
		/// </summary>
		static IntPtr n_GetHeaderView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewGroup argument.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the View as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetHeaderView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getHeaderView.
		/// </summary>
		static IntPtr id_getHeaderView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getHeaderView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getHeaderView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetHeaderView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetHeaderView (global::Android.Views.ViewGroup p0)
		{
			// Looked up on the first exactly-Section call.
			if (id_getHeaderView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getHeaderView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getHeaderView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// One argument slot for the ViewGroup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret;
			// Same dispatch split, keeping base calls from a subclass out of its own Java
			// override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped View.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getHeaderViewHolder.
		/// </summary>
		static Delegate cb_getHeaderViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetHeaderViewHolder.
		/// </summary>
		static Delegate GetGetHeaderViewHolder_Landroid_view_View_Handler ()
		{
			// Built on first request and kept.
			if (cb_getHeaderViewHolder_Landroid_view_View_ == null)
				cb_getHeaderViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHeaderViewHolder_Landroid_view_View_);
			return cb_getHeaderViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into the C# GetHeaderViewHolder.
		/// </summary>
		static IntPtr n_GetHeaderViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the View argument.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the ViewHolder to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetHeaderViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getHeaderViewHolder.
		/// </summary>
		static IntPtr id_getHeaderViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getHeaderViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getHeaderViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetHeaderViewHolder_Landroid_view_View_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetHeaderViewHolder (global::Android.Views.View p0)
		{
			// Resolved from class_ref on first use.
			if (id_getHeaderViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getHeaderViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getHeaderViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// Stack slot for the View handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// Virtual or non-virtual Java call, chosen by comparing GetType() with ThresholdType.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped ViewHolder.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getItemView.
		/// </summary>
		static Delegate cb_getItemView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetItemView.
		/// </summary>
		static Delegate GetGetItemView_Landroid_view_ViewGroup_Handler ()
		{
			// Lazily created and shared.
			if (cb_getItemView_Landroid_view_ViewGroup_ == null)
				cb_getItemView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetItemView_Landroid_view_ViewGroup_);
			return cb_getItemView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetItemView.
		/// </summary>
		static IntPtr n_GetItemView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the parent ViewGroup.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the View as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetItemView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getItemView.
		/// </summary>
		static IntPtr id_getItemView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getItemView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getItemView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetItemView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetItemView (global::Android.Views.ViewGroup p0)
		{
			// Filled on the first exactly-Section call.
			if (id_getItemView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getItemView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getItemView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// One slot for the ViewGroup handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret;
			// Same dispatch rule as the other overridable wrappers.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getItemView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped View.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getItemViewHolder. GetItemViewHolder has no
		/// Java-calling wrapper because it is abstract: every concrete subclass supplies it, and
		/// Java reaches it only through this callback.
		/// </summary>
		static Delegate cb_getItemViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract GetItemViewHolder.
		/// </summary>
		static Delegate GetGetItemViewHolder_Landroid_view_View_Handler ()
		{
			// Built once and kept alive by the static field.
			if (cb_getItemViewHolder_Landroid_view_View_ == null)
				cb_getItemViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetItemViewHolder_Landroid_view_View_);
			return cb_getItemViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into a subclass's GetItemViewHolder.
		/// </summary>
		static IntPtr n_GetItemViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the View argument.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The subclass's ViewHolder goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetItemViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's calls to getLoadingView.
		/// </summary>
		static Delegate cb_getLoadingView_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetLoadingView.
		/// </summary>
		static Delegate GetGetLoadingView_Landroid_view_ViewGroup_Handler ()
		{
			// Created on first request and reused.
			if (cb_getLoadingView_Landroid_view_ViewGroup_ == null)
				cb_getLoadingView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoadingView_Landroid_view_ViewGroup_);
			return cb_getLoadingView_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java's entry into the C# GetLoadingView.
		/// </summary>
		static IntPtr n_GetLoadingView_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewGroup argument.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the View to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLoadingView (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getLoadingView.
		/// </summary>
		static IntPtr id_getLoadingView_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getLoadingView' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("getLoadingView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetLoadingView_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe global::Android.Views.View GetLoadingView (global::Android.Views.ViewGroup p0)
		{
			// Looked up on first use from class_ref.
			if (id_getLoadingView_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getLoadingView_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getLoadingView", "(Landroid/view/ViewGroup;)Landroid/view/View;");
			// One argument slot for the ViewGroup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.Views.View __ret;
			// Virtual call for exact Section, non-virtual call to Section's Java body for
			// subclasses.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getLoadingView_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoadingView", "(Landroid/view/ViewGroup;)Landroid/view/View;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped View.
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java's calls to getLoadingViewHolder.
		/// </summary>
		static Delegate cb_getLoadingViewHolder_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetLoadingViewHolder.
		/// </summary>
		static Delegate GetGetLoadingViewHolder_Landroid_view_View_Handler ()
		{
			// Lazily created, then shared.
			if (cb_getLoadingViewHolder_Landroid_view_View_ == null)
				cb_getLoadingViewHolder_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLoadingViewHolder_Landroid_view_View_);
			return cb_getLoadingViewHolder_Landroid_view_View_;
		}

		/// <summary>
		/// Java's entry into the C# GetLoadingViewHolder.
		/// </summary>
		static IntPtr n_GetLoadingViewHolder_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the View argument.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the ViewHolder as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLoadingViewHolder (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getLoadingViewHolder.
		/// </summary>
		static IntPtr id_getLoadingViewHolder_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getLoadingViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getLoadingViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetGetLoadingViewHolder_Landroid_view_View_Handler")]
		public virtual unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder GetLoadingViewHolder (global::Android.Views.View p0)
		{
			// Resolved on the first exactly-Section call.
			if (id_getLoadingViewHolder_Landroid_view_View_ == IntPtr.Zero)
				id_getLoadingViewHolder_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getLoadingViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// Stack slot for the View handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// Same dispatch split as the other overridable wrappers.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_getLoadingViewHolder_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLoadingViewHolder", "(Landroid/view/View;)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			// Returns the wrapped ViewHolder.
			return __ret;
		}

		/// <summary>
		/// GetState is not virtual and its Register attribute has an empty connector, so Java never
		/// calls into C# for it and a subclass cannot override it; it always asks the Java object.
		/// </summary>
		static IntPtr id_getState;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='getState' and count(parameter)=0]"
		[Register ("getState", "()Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;", "")]
		public global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State GetState ()
		{
			// Descriptor: no arguments, returning the nested Java enum Section$State.
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
			// Returns a State wrapper for the enum constant Java holds; the returned local
			// reference is taken over by GetObject.
			return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Method ID cache for onBindContentViewHolder, the one two-argument call into Java here.
		/// </summary>
		static IntPtr id_onBindContentViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindContentViewHolder' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindContentViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "")]
		public unsafe void OnBindContentViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
		{
			// Descriptor (ViewHolder, int) returning void.
			if (id_onBindContentViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindContentViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindContentViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			// Two stack slots: the ViewHolder handle and the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The int is passed as a JNI int with no conversion.
			__args [1] = new JValue (p1);
			// Not virtual and with no connector, so this always runs the Java implementation
			// directly.
			JNIEnv.CallVoidMethod (Handle, id_onBindContentViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
		}

		/// <summary>
		/// Cached delegate for Java's calls to onBindEmptyViewHolder.
		/// </summary>
		static Delegate cb_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBindEmptyViewHolder.
		/// </summary>
		static Delegate GetOnBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// An Action rather than a Func because the Java method returns void, so nothing goes
			// back to Java.
			if (cb_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's entry into the C# OnBindEmptyViewHolder.
		/// </summary>
		static void n_OnBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewHolder to bind.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the C# override; since it returns nothing, no handle conversion follows.
			__this.OnBindEmptyViewHolder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBindEmptyViewHolder.
		/// </summary>
		static IntPtr id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindEmptyViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindEmptyViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void OnBindEmptyViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Resolved on the first exactly-Section call.
			if (id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindEmptyViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// One slot for the ViewHolder handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A void variant of the dispatch rule: CallVoidMethod for exact Section,
			// CallNonvirtualVoidMethod on ThresholdClass for subclasses, so base calls do not
			// loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindEmptyViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindEmptyViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's calls to onBindFailedViewHolder.
		/// </summary>
		static Delegate cb_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBindFailedViewHolder.
		/// </summary>
		static Delegate GetOnBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// A void callback, so an Action is wrapped.
			if (cb_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's entry into the C# OnBindFailedViewHolder.
		/// </summary>
		static void n_OnBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewHolder.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the override with nothing returned.
			__this.OnBindFailedViewHolder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBindFailedViewHolder.
		/// </summary>
		static IntPtr id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindFailedViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindFailedViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void OnBindFailedViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Resolved from class_ref on first use.
			if (id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindFailedViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// One argument slot for the ViewHolder.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual void call for exact Section, non-virtual void call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindFailedViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindFailedViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's calls to onBindFooterViewHolder.
		/// </summary>
		static Delegate cb_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBindFooterViewHolder.
		/// </summary>
		static Delegate GetOnBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// Lazily wrapped as an Action, since the Java method returns void.
			if (cb_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's entry into the C# OnBindFooterViewHolder.
		/// </summary>
		static void n_OnBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewHolder.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the override; no result goes back.
			__this.OnBindFooterViewHolder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBindFooterViewHolder.
		/// </summary>
		static IntPtr id_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindFooterViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindFooterViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void OnBindFooterViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Filled on the first exactly-Section call.
			if (id_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindFooterViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// One slot for the ViewHolder handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same void dispatch split as the other bind methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindFooterViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindFooterViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's calls to onBindHeaderViewHolder.
		/// </summary>
		static Delegate cb_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBindHeaderViewHolder.
		/// </summary>
		static Delegate GetOnBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// Created once as an Action and reused.
			if (cb_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's entry into the C# OnBindHeaderViewHolder.
		/// </summary>
		static void n_OnBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewHolder.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the override.
			__this.OnBindHeaderViewHolder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBindHeaderViewHolder.
		/// </summary>
		static IntPtr id_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindHeaderViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindHeaderViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void OnBindHeaderViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Resolved on first use.
			if (id_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindHeaderViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// One argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual void call for exact Section, non-virtual void call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindHeaderViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindHeaderViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's calls to onBindItemViewHolder. As with GetItemViewHolder, the
		/// C# method is abstract, so this callback is the only link and there is no C# wrapper that
		/// calls Java.
		/// </summary>
		static Delegate cb_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract OnBindItemViewHolder.
		/// </summary>
		static Delegate GetOnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			// The Action has an extra int parameter for the second Java argument.
			if (cb_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Java's entry into a subclass's OnBindItemViewHolder; the int arrives as a plain int and
		/// needs no conversion.
		/// </summary>
		static void n_OnBindItemViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Borrowed lookup of the managed Section.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the ViewHolder handle has to be mapped to a managed wrapper.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's implementation with both arguments unchanged.
			__this.OnBindItemViewHolder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's calls to onBindLoadingViewHolder.
		/// </summary>
		static Delegate cb_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnBindLoadingViewHolder.
		/// </summary>
		static Delegate GetOnBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler ()
		{
			// Lazily created as an Action for the void Java method.
			if (cb_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == null)
				cb_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_);
			return cb_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		}

		/// <summary>
		/// Java's entry into the C# OnBindLoadingViewHolder.
		/// </summary>
		static void n_OnBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the managed object.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the ViewHolder.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the override.
			__this.OnBindLoadingViewHolder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onBindLoadingViewHolder.
		/// </summary>
		static IntPtr id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='onBindLoadingViewHolder' and count(parameter)=1 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView.ViewHolder']]"
		[Register ("onBindLoadingViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler")]
		public virtual unsafe void OnBindLoadingViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
		{
			// Filled on the first exactly-Section call.
			if (id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ == IntPtr.Zero)
				id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_ = JNIEnv.GetMethodID (class_ref, "onBindLoadingViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V");
			// One slot for the ViewHolder handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same void dispatch split as the other bind methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindLoadingViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindLoadingViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V"), __args);
		}

		/// <summary>
		/// Method ID cache for setState. Like GetState it is not virtual and has no connector, so
		/// it always runs the Java setter.
		/// </summary>
		static IntPtr id_setState_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section.State']]"
		[Register ("setState", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V", "")]
		public unsafe void SetState (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p0)
		{
			// Descriptor: one Section$State argument, void return.
			if (id_setState_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == IntPtr.Zero)
				id_setState_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNIEnv.GetMethodID (class_ref, "setState", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V");
			// Passes the State wrapper's handle; the values come from State.Empty, Failed, Loaded
			// or Loading, or from ValueOf and Values.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The new state is held by the Java object and is read back through GetState.
			JNIEnv.CallVoidMethod (Handle, id_setState_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_, __args);
		}

		/// <java-name>io/github/fenlania/sectionedrecyclerviewadapter/Section$State</java-name>
		[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/Section$State", DoNotGenerateAcw=true)]
		public sealed partial class State : global::Java.Lang.Enum {

			/// <summary>
			/// A separate cache from Section's, holding the reference to the nested Java enum class
			/// Section$State; in JNI names the $ marks a nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <java-name>EMPTY</java-name>
			[global::Android.Runtime.Register ("EMPTY")]
			public static global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State Empty {
				// Each read fetches the static field again and wraps it; only the field ID is
				// cached.
				get {
					// The field descriptor gives the field's type, the enum class itself.
					if (EMPTY_jfieldId == IntPtr.Zero)
						EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EMPTY", "Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
					// GetObject takes over the local reference returned by GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.GetStaticObjectField (class_ref, EMPTY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID cache for EMPTY; a static field starts at zero, which triggers the lookup
			/// on the first read.
			/// </summary>
			static IntPtr EMPTY_jfieldId;

			/// <java-name>FAILED</java-name>
			[global::Android.Runtime.Register ("FAILED")]
			public static global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State Failed {
				// Reads the FAILED constant the same way as EMPTY.
				get {
					// Field ID is looked up once against State's own class_ref.
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
					// Wraps the constant and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID cache for FAILED.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			/// <java-name>LOADED</java-name>
			[global::Android.Runtime.Register ("LOADED")]
			public static global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State Loaded {
				// Reads the LOADED constant.
				get {
					// Field ID lookup on first read.
					if (LOADED_jfieldId == IntPtr.Zero)
						LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADED", "Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
					// Returns the wrapped constant.
					return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.GetStaticObjectField (class_ref, LOADED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID cache for LOADED.
			/// </summary>
			static IntPtr LOADED_jfieldId;

			/// <java-name>LOADING</java-name>
			[global::Android.Runtime.Register ("LOADING")]
			public static global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State Loading {
				// Reads the LOADING constant.
				get {
					// Field ID lookup on first read.
					if (LOADING_jfieldId == IntPtr.Zero)
						LOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING", "Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
					// Returns the wrapped constant.
					return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.GetStaticObjectField (class_ref, LOADING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID cache for LOADING.
			/// </summary>
			static IntPtr LOADING_jfieldId;

			/// <summary>
			/// Declared in State so that State's field and method lookups resolve against
			/// Section$State rather than the class_ref of the enclosing Section.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Uses State's own java_class_handle cache, not Section's.
					return JNIEnv.FindClass ("io/github/fenlania/sectionedrecyclerviewadapter/Section$State", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class that State's JNI calls run against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Fixed to typeof(State); State is sealed, so no subclass can make GetType() differ
			/// from it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (State); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create a State; instances come from
			/// wrapping existing Java constants by handle.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;", "")]
			public static unsafe global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State ValueOf (string p0)
			{
				// Looks up a constant by its exact name, such as "LOADED". The Java enum's valueOf
				// throws for a name that matches no constant, and that Java exception surfaces in
				// C#.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
				// NewString makes a Java string as a local reference that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try makes sure the string's local reference is released even if valueOf
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The static call's returned local reference is taken over by GetObject.
					global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State __ret = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the string reference so repeated calls do not fill the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Static method ID caches for valueOf and values.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='Section.State']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;", "")]
			public static unsafe global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State[] Values ()
			{
				// Descriptor: no arguments, returning an array of Section$State.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;");
				// values() returns a new Java array of all constants in declaration order;
				// GetArray turns it into a managed State[] and, with TransferLocalRef, releases
				// the array's local reference.
				return (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State));
			}
		}
	}
}
