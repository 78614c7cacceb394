/*
 * Exposes a Java sectioned RecyclerView adapter to C# by forwarding every bound member through
 * JNI: each method caches its Java method ID on first use, packs its arguments into a
 * stack-allocated JValue array and calls into Java. When the runtime type is exactly
 * SectionedRecyclerViewAdapter the call dispatches virtually, while a managed subclass gets a
 * non-virtual call into this class's Java code, so an override that calls base does not loop back
 * into itself. Calls also run the other way: each overridable member pairs a cached delegate with
 * a static n_ callback that Java invokes on managed-subclass instances, rewrapping raw handles as
 * managed objects before calling the virtual C# member. String arguments become Java strings whose
 * local references are freed in finally blocks, and returned objects take over the local reference
 * Java hands back. The nested EmptyViewHolder builds its Java object around a View with the same
 * two-path constructor.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Github.Fenlania.Sectionedrecyclerviewadapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']"
	[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/SectionedRecyclerViewAdapter", DoNotGenerateAcw=true)]
	public partial class SectionedRecyclerViewAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter {
		/// <summary>
		/// Receives the JNI class reference through FindClass's ref argument the first time
		/// class_ref is read, and stays zero until then. It is static, so every instance and every
		/// method lookup in this class shares it. The new modifier hides the base adapter's handle
		/// of the same name, so lookups made through this type resolve against this Java class and
		/// not the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name on first access and returns the
		/// cached handle afterwards. Every GetMethodID in this class takes its class from here, so
		/// a mistyped name would only surface when the first member is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/github/fenlania/sectionedrecyclerviewadapter/SectionedRecyclerViewAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual branch of each member calls.
		/// When a managed subclass calls a base member, control lands in this class's Java code
		/// instead of being dispatched back into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: equality means the object is exactly this
		/// wrapper and a normal virtual JNI call is used, while any subclass takes the non-virtual
		/// path. A subclass that returned its own type here would take the virtual path and send
		/// its base calls back into its own override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SectionedRecyclerViewAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when a Java reference reaches managed code without a wrapper, and transfer states
		/// whether this wrapper now owns the reference or must leave it to its current owner.
		/// </summary>
		protected SectionedRecyclerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up the first time an exact
		/// SectionedRecyclerViewAdapter is created; construction of a managed subclass never reads
		/// it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/constructor[@name='SectionedRecyclerViewAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SectionedRecyclerViewAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, for
			// example when Java created the instance and the runtime is building its managed side,
			// so the constructor stops here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass the Java object is created from the subclass type, so its
			// Java class is the one whose methods call back into the C# overrides. The class_ref
			// path below would build a plain object of this class that never reaches those
			// overrides.
			if (GetType () != typeof (SectionedRecyclerViewAdapter)) {
				// StartCreateInstance allocates the object and SetHandle takes over its local
				// reference under TransferLocalRef; FinishCreateInstance then runs the ()V
				// constructor on that handle. Splitting allocation from construction means Handle
				// is already set when the Java constructor body runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is resolved once and then reused by every later exact-type
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same allocate-then-construct sequence as the subclass branch, but against this
			// class's own Java type and the cached ID, with an empty argument array because the
			// constructor takes none.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the marshalling delegate for getCopyOfSectionsMap callbacks; it is built only
		/// when the runtime asks for the handler while registering a managed override of
		/// CopyOfSectionsMap.
		/// </summary>
		static Delegate cb_getCopyOfSectionsMap;
#pragma warning disable 0169
		/// <summary>
		/// Named as a string in the Register attribute on the getter below. The runtime calls it to
		/// obtain the native callback, so renaming this method without changing that string breaks
		/// override registration with no compile error.
		/// </summary>
		static Delegate GetGetCopyOfSectionsMapHandler ()
		{
			// First request builds the delegate through JNINativeWrapper.CreateDelegate, which
			// wraps the callback so a managed exception is passed back to Java instead of
			// unwinding across the native boundary; later requests return the same delegate.
			if (cb_getCopyOfSectionsMap == null)
				cb_getCopyOfSectionsMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCopyOfSectionsMap);
			return cb_getCopyOfSectionsMap;
		}

		/// <summary>
		/// Entry point Java calls when getCopyOfSectionsMap runs on a Java object backed by a
		/// managed subclass; jnienv and native__this are the raw JNI environment and the receiver
		/// reference.
		/// </summary>
		static IntPtr n_GetCopyOfSectionsMap (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the receiver. DoNotTransfer because the
			// reference belongs to the Java caller's frame and must not be released here.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual managed property, so a subclass override supplies the map, then
			// turns that dictionary into a new local java.util.Map reference which Java receives
			// as the return value.
			return JavaDictionary<string, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section>.ToLocalJniHandle (__this.CopyOfSectionsMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCopyOfSectionsMap on this class, stored on the first exact-type read
		/// and reused afterwards.
		/// </summary>
		static IntPtr id_getCopyOfSectionsMap;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getCopyOfSectionsMap' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> CopyOfSectionsMap {
			// Ties the getter to the Java method name and its no-argument, Map-returning
			// signature, and names the handler used when a subclass overrides the property.
			[Register ("getCopyOfSectionsMap", "()Ljava/util/Map;", "GetGetCopyOfSectionsMapHandler")]
			get {
				// Only the virtual branch uses this cached ID; the subclass branch resolves the
				// method on ThresholdClass again on every read.
				if (id_getCopyOfSectionsMap == IntPtr.Zero)
					id_getCopyOfSectionsMap = JNIEnv.GetMethodID (class_ref, "getCopyOfSectionsMap", "()Ljava/util/Map;");
				// Exact type: a virtual call, so a Java-side override of getCopyOfSectionsMap
				// still runs. Subclass: a non-virtual call into this class's Java method, which is
				// what base.CopyOfSectionsMap inside an override needs. Either way the returned
				// local reference is handed to the new dictionary wrapper under TransferLocalRef,
				// so this getter frees nothing itself.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCopyOfSectionsMap), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCopyOfSectionsMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for getItemCount callbacks, created only when the runtime
		/// asks for the handler of a managed ItemCount override.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ItemCount getter. The count is queried from the
		/// Java side, so for a managed subclass this handler is how that query reaches the C#
		/// override.
		/// </summary>
		static Delegate GetGetItemCountHandler ()
		{
			// Built on first request and reused afterwards, so every registration of an overriding
			// subclass shares one delegate.
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Java-to-managed bridge for getItemCount. The int it returns goes straight back to Java
		/// with no conversion, since both sides use a 32-bit signed int.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the receiver's managed wrapper without taking ownership of the borrowed JNI
			// reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so the subclass's count is what Java sees. If that
			// override calls base.ItemCount, the getter below takes its non-virtual branch and
			// runs the Java implementation instead of calling back here.
			return __this.ItemCount;
		}
#pragma warning restore 0169

#pragma warning disable 0672
		/// <summary>
		/// Java method ID for getItemCount, resolved against this class on the first exact-type
		/// read.
		/// </summary>
		static IntPtr id_getItemCount;
		public override unsafe int ItemCount {
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				// Lookup happens once; every later exact-type read reuses the stored ID.
				if (id_getItemCount == IntPtr.Zero)
					id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
				// Worked case: on a plain SectionedRecyclerViewAdapter GetType() equals
				// ThresholdType and CallIntMethod dispatches normally; on a class deriving from
				// it, CallNonvirtualIntMethod runs this class's Java getItemCount, looking its ID
				// up on ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getItemCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemCount", "()I"));
			}
		}
#pragma warning restore 0672

		/// <summary>
		/// Delegate cache for the one-argument addSection callback; the field name spells out the
		/// Java signature so the overloads below do not collide.
		/// </summary>
		static Delegate cb_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when a managed subclass overrides AddSection(Section); the
		/// Register attribute on that method names this handler.
		/// </summary>
		static Delegate GetAddSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// First call builds the exception-wrapping delegate; the field then short-circuits
			// every later request.
			if (cb_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Callback Java runs for addSection(Section) on a managed-subclass instance. It returns a
		/// JNI string handle, so the managed string result must be converted before crossing back.
		/// </summary>
		static IntPtr n_AddSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed receiver reference, wrapped without taking ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Section argument is wrapped the same way; its reference is owned by the Java
			// caller, so DoNotTransfer keeps this code from freeing it.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's string result becomes a new Java string local reference, which Java
			// receives as the method's return value.
			return JNIEnv.NewString (__this.AddSection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addSection(Section), cached after the first exact-type call.
		/// </summary>
		static IntPtr id_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='addSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("addSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)Ljava/lang/String;", "GetAddSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe string AddSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved with the full signature because addSection is overloaded in Java; the name
			// alone would not choose between the Section form and the String-plus-Section form.
			if (id_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "addSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)Ljava/lang/String;");
			// One JValue on the stack carries the Section's Java handle. The stack memory lives
			// until the method returns, which is after the JNI call has finished reading it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Filled by one of the two branches below, each of which converts the returned Java
			// string to a managed string and releases its local reference through
			// TransferLocalRef.
			string __ret;
			// Exact type: virtual call. Subclass: a non-virtual call into this class's Java
			// addSection, so an override that calls base.AddSection reaches the Java logic instead
			// of looping through its own callback.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_addSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the two-argument addSection callback; it is an Action because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on AddSection(string, Section), handed out when
		/// a subclass overrides that overload.
		/// </summary>
		static Delegate GetAddSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Lazily builds the wrapped callback once and keeps it in the static field.
			if (cb_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java-to-managed entry for addSection(String, Section); both arguments arrive as raw JNI
		/// references owned by the caller.
		/// </summary>
		static void n_AddSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Section argument as a borrowed reference, in the same position Java passed
			// it.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p1 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual C# method, so a subclass override receives the converted
			// key and section.
			__this.AddSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-plus-Section overload, separate from the Section-only one
		/// above.
		/// </summary>
		static IntPtr id_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='addSection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("addSection", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetAddSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void AddSection (string p0, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p1)
		{
			// Resolved once with the full void-returning signature.
			if (id_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "addSection", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// The managed string is turned into a new Java string whose local reference this
			// method owns and must delete. Example: AddSection("news", s) creates exactly one Java
			// string for news before the call and frees it afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try covers building the arguments and the call, so the string reference is
			// released even if the Java method throws.
			try {
				// Two slots, in Java parameter order: the key string first, then the Section.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Section is passed as its existing handle; unlike the string, no new
				// reference is created for it, so nothing extra is freed.
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually; a subclass calls this class's Java method
				// non-virtually so base calls from its override do not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addSection_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSection", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
			} finally {
				// Releases the single local reference this method created. Without it the
				// reference would stay alive until the current JNI frame unwinds, and repeated
				// calls inside one frame could fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getFooterPositionInAdapter(Section) callback; its Func type ends
		/// in int for the returned position.
		/// </summary>
		static Delegate cb_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler tied by name to the Section overload of GetFooterPositionInAdapter.
		/// </summary>
		static Delegate GetGetFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Receives the Java call on a managed-subclass instance and returns the override's int
		/// unchanged.
		/// </summary>
		static int n_GetFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Receiver and section are both borrowed references, wrapped without ownership, so
			// neither is freed here.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int from the virtual C# method goes straight back to Java.
			return __this.GetFooterPositionInAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Section overload; the String overload below keeps its own field because the
		/// two signatures resolve to different Java methods.
		/// </summary>
		static IntPtr id_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getFooterPositionInAdapter' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("getFooterPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I", "GetGetFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe int GetFooterPositionInAdapter (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Looked up once with the Section-to-int signature.
			if (id_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "getFooterPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I");
			// Single argument slot holding the Section's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Receives the int from whichever branch runs; no cleanup follows because the result
			// is a primitive and this overload creates no local reference.
			int __ret;
			// Virtual call for the exact type; for a subclass, a non-virtual call into this
			// class's Java method with the ID resolved on ThresholdClass each time.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallIntMethod  (Handle, id_getFooterPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the String overload of the footer-position callback.
		/// </summary>
		static Delegate cb_getFooterPositionInAdapter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of GetFooterPositionInAdapter(string).
		/// </summary>
		static Delegate GetGetFooterPositionInAdapter_Ljava_lang_String_Handler ()
		{
			// Created lazily, once.
			if (cb_getFooterPositionInAdapter_Ljava_lang_String_ == null)
				cb_getFooterPositionInAdapter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetFooterPositionInAdapter_Ljava_lang_String_);
			return cb_getFooterPositionInAdapter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls to getFooterPositionInAdapter(String) on managed-subclass
		/// instances.
		/// </summary>
		static int n_GetFooterPositionInAdapter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Result of the virtual override returned as a plain int.
			return __this.GetFooterPositionInAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload of getFooterPositionInAdapter.
		/// </summary>
		static IntPtr id_getFooterPositionInAdapter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getFooterPositionInAdapter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFooterPositionInAdapter", "(Ljava/lang/String;)I", "GetGetFooterPositionInAdapter_Ljava_lang_String_Handler")]
		public virtual unsafe int GetFooterPositionInAdapter (string p0)
		{
			// Resolved on the first exact-type call only.
			if (id_getFooterPositionInAdapter_Ljava_lang_String_ == IntPtr.Zero)
				id_getFooterPositionInAdapter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFooterPositionInAdapter", "(Ljava/lang/String;)I");
			// Creates the Java string this method owns; the finally block below deletes it
			// whatever the outcome.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Everything that could throw after the string exists sits inside the try.
			try {
				// One slot holding the new string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// Exact type dispatches virtually; a subclass reaches this class's Java code
				// directly so its own override is not re-entered.
				if (GetType () == ThresholdType)
					__ret =  JNIEnv.CallIntMethod  (Handle, id_getFooterPositionInAdapter_Ljava_lang_String_, __args);
				else
					__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterPositionInAdapter", "(Ljava/lang/String;)I"), __args);
				// Returning inside the try still runs the finally, so the string is freed after
				// the result has been read.
				return __ret;
			} finally {
				// Frees the key string on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getHeaderPositionInAdapter(Section) callback; like the footer
		/// version it returns an int, so no reference conversion is needed on the way back.
		/// </summary>
		static Delegate cb_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Returned when the runtime registers a managed override of
		/// GetHeaderPositionInAdapter(Section), located through the handler string in its Register
		/// attribute.
		/// </summary>
		static Delegate GetGetHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Built once on demand and kept in the static field.
			if (cb_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// A Java call on a managed-subclass instance arrives here with the receiver and the
		/// Section as raw references.
		/// </summary>
		static int n_GetHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The section reference is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer and never freed here.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the subclass's header position is what Java receives.
			return __this.GetHeaderPositionInAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Section overload of getHeaderPositionInAdapter; the String overload has its
		/// own field because the two signatures name different Java methods.
		/// </summary>
		static IntPtr id_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getHeaderPositionInAdapter' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("getHeaderPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I", "GetGetHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe int GetHeaderPositionInAdapter (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved with the full signature on first use.
			if (id_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "getHeaderPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I");
			// One argument slot holding the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// Exact type dispatches virtually; a subclass calls this class's Java implementation
			// directly, resolving the ID on ThresholdClass each time, so base calls from an
			// override do not recurse.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallIntMethod  (Handle, id_getHeaderPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the String overload of the header-position callback.
		/// </summary>
		static Delegate cb_getHeaderPositionInAdapter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetHeaderPositionInAdapter(string), named in its Register attribute.
		/// </summary>
		static Delegate GetGetHeaderPositionInAdapter_Ljava_lang_String_Handler ()
		{
			// Lazily created and then reused.
			if (cb_getHeaderPositionInAdapter_Ljava_lang_String_ == null)
				cb_getHeaderPositionInAdapter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetHeaderPositionInAdapter_Ljava_lang_String_);
			return cb_getHeaderPositionInAdapter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for Java calls to getHeaderPositionInAdapter(String) on managed-subclass
		/// instances.
		/// </summary>
		static int n_GetHeaderPositionInAdapter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the JNI reference stays with the
			// caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int straight to Java.
			return __this.GetHeaderPositionInAdapter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_getHeaderPositionInAdapter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getHeaderPositionInAdapter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getHeaderPositionInAdapter", "(Ljava/lang/String;)I", "GetGetHeaderPositionInAdapter_Ljava_lang_String_Handler")]
		public virtual unsafe int GetHeaderPositionInAdapter (string p0)
		{
			// Looked up once with the String-to-int signature.
			if (id_getHeaderPositionInAdapter_Ljava_lang_String_ == IntPtr.Zero)
				id_getHeaderPositionInAdapter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHeaderPositionInAdapter", "(Ljava/lang/String;)I");
			// New Java string local reference owned by this method and released in the finally
			// block; a call such as GetHeaderPositionInAdapter("top") creates exactly one and
			// deletes it before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Declared inside the try so the value is set before the finally frees the string.
				int __ret;
				// Subclass calls go non-virtual so the Java implementation runs even when the
				// managed override is the caller of this base member.
				if (GetType () == ThresholdType)
					__ret =  JNIEnv.CallIntMethod  (Handle, id_getHeaderPositionInAdapter_Ljava_lang_String_, __args);
				else
					__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderPositionInAdapter", "(Ljava/lang/String;)I"), __args);
				// The finally still runs after this return.
				return __ret;
			} finally {
				// Deletes the string reference on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getPositionInAdapter(Section, int); the Func type carries the int
		/// argument through unchanged.
		/// </summary>
		static Delegate cb_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the Section-and-int overload.
		/// </summary>
		static Delegate GetGetPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Created once on demand.
			if (cb_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Receives the section reference and a plain int p1; primitives need no wrapping, so only
		/// the section is converted.
		/// </summary>
		static int n_GetPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both values go to the virtual method in Java's order: section first, then the int.
			return __this.GetPositionInAdapter (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Section-and-int overload, separate from the String-and-int one below.
		/// </summary>
		static IntPtr id_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getPositionInAdapter' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("getPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)I", "GetGetPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe int GetPositionInAdapter (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved once with the Section-plus-int signature.
			if (id_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "getPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)I");
			// Two slots in parameter order. Example: GetPositionInAdapter(section, 2) puts the
			// section's handle in slot 0 and the int 2 in slot 1, and the Java int result is
			// returned as it comes back.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret;
			// Virtual dispatch for the exact type; non-virtual into this class's Java method for
			// subclasses.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallIntMethod  (Handle, id_getPositionInAdapter_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInAdapter", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getPositionInAdapter(String, int).
		/// </summary>
		static Delegate cb_getPositionInAdapter_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the String-and-int overload, named in its Register attribute.
		/// </summary>
		static Delegate GetGetPositionInAdapter_Ljava_lang_String_IHandler ()
		{
			// Built once and then reused.
			if (cb_getPositionInAdapter_Ljava_lang_String_I == null)
				cb_getPositionInAdapter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetPositionInAdapter_Ljava_lang_String_I);
			return cb_getPositionInAdapter_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload; the string arrives as a reference and the
		/// int as a value.
		/// </summary>
		static int n_GetPositionInAdapter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; p1 passes through unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method with the key and the int in Java's order.
			return __this.GetPositionInAdapter (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_getPositionInAdapter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getPositionInAdapter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getPositionInAdapter", "(Ljava/lang/String;I)I", "GetGetPositionInAdapter_Ljava_lang_String_IHandler")]
		public virtual unsafe int GetPositionInAdapter (string p0, int p1)
		{
			// Looked up on the first exact-type call only.
			if (id_getPositionInAdapter_Ljava_lang_String_I == IntPtr.Zero)
				id_getPositionInAdapter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getPositionInAdapter", "(Ljava/lang/String;I)I");
			// Example: GetPositionInAdapter("news", 0) creates one Java string for the key, passes
			// it together with 0, and frees it in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: string reference first, int second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int __ret;
				// Exact type dispatches virtually; subclasses call this class's Java method
				// non-virtually.
				if (GetType () == ThresholdType)
					__ret =  JNIEnv.CallIntMethod  (Handle, id_getPositionInAdapter_Ljava_lang_String_I, __args);
				else
					__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInAdapter", "(Ljava/lang/String;I)I"), __args);
				// The result is read before the finally releases the string.
				return __ret;
			} finally {
				// Releases the one string reference this call created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getPositionInSection(int); the callback takes and returns only ints.
		/// </summary>
		static Delegate cb_getPositionInSection_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetPositionInSection, referenced by name from its Register attribute.
		/// </summary>
		static Delegate GetGetPositionInSection_IHandler ()
		{
			// Built on first request.
			if (cb_getPositionInSection_I == null)
				cb_getPositionInSection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPositionInSection_I);
			return cb_getPositionInSection_I;
		}

		/// <summary>
		/// Java hands over a bare int here, so only the receiver needs rewrapping.
		/// </summary>
		static int n_GetPositionInSection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Borrowed receiver, wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever int the managed override computes goes back to Java unchanged.
			return __this.GetPositionInSection (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getPositionInSection_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getPositionInSection' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPositionInSection", "(I)I", "GetGetPositionInSection_IHandler")]
		public virtual unsafe int GetPositionInSection (int p0)
		{
			// Looked up once and reused.
			if (id_getPositionInSection_I == IntPtr.Zero)
				id_getPositionInSection_I = JNIEnv.GetMethodID (class_ref, "getPositionInSection", "(I)I");
			// Single int slot; with no reference arguments this method needs no try/finally
			// cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Each branch returns directly because nothing has to be released afterwards; the
			// subclass branch still avoids re-entering its own override through the non-virtual
			// call.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallIntMethod  (Handle, id_getPositionInSection_I, __args);
			else
				return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionInSection", "(I)I"), __args);
		}

		/// <summary>
		/// Delegate cache for getSection(String), whose callback returns a Section reference as an
		/// IntPtr.
		/// </summary>
		static Delegate cb_getSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by GetSection's Register attribute.
		/// </summary>
		static Delegate GetGetSection_Ljava_lang_String_Handler ()
		{
			// Created lazily on the first request.
			if (cb_getSection_Ljava_lang_String_ == null)
				cb_getSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSection_Ljava_lang_String_);
			return cb_getSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java on managed-subclass instances; it must return a JNI reference, not a
		/// managed object.
		/// </summary>
		static IntPtr n_GetSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; the caller keeps ownership of its Java string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the Section returned by the override into a new local reference for the
			// Java caller to receive.
			return JNIEnv.ToLocalJniHandle (__this.GetSection (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSection(String).
		/// </summary>
		static IntPtr id_getSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSection", "(Ljava/lang/String;)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;", "GetGetSection_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section GetSection (string p0)
		{
			// Resolved once with the String-to-Section signature.
			if (id_getSection_Ljava_lang_String_ == IntPtr.Zero)
				id_getSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSection", "(Ljava/lang/String;)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;");
			// Key string converted once per call and freed in the finally, even if the Java lookup
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wrapper for the returned Section; TransferLocalRef hands the returned local
				// reference to that wrapper, so there is nothing else to free for the result.
				global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section __ret;
				// Exact type dispatches virtually; subclasses call this class's Java getSection
				// non-virtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (JNIEnv.CallObjectMethod  (Handle, id_getSection_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSection", "(Ljava/lang/String;)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;"), __args), JniHandleOwnership.TransferLocalRef);
				// The wrapped result is returned after the finally has deleted the key string.
				return __ret;
			} finally {
				// Frees only the key string; the returned reference already belongs to the
				// wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSectionForPosition(int), returning a Section reference.
		/// </summary>
		static Delegate cb_getSectionForPosition_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetSectionForPosition, named in its Register attribute.
		/// </summary>
		static Delegate GetGetSectionForPosition_IHandler ()
		{
			// Built once on demand.
			if (cb_getSectionForPosition_I == null)
				cb_getSectionForPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSectionForPosition_I);
			return cb_getSectionForPosition_I;
		}

		/// <summary>
		/// Takes a primitive int from Java and must hand back a Section reference.
		/// </summary>
		static IntPtr n_GetSectionForPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Borrowed receiver wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the override's Section into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetSectionForPosition (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSectionForPosition with its int-to-Section signature.
		/// </summary>
		static IntPtr id_getSectionForPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSectionForPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionForPosition", "(I)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;", "GetGetSectionForPosition_IHandler")]
		public virtual unsafe global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section GetSectionForPosition (int p0)
		{
			// Looked up on first use only.
			if (id_getSectionForPosition_I == IntPtr.Zero)
				id_getSectionForPosition_I = JNIEnv.GetMethodID (class_ref, "getSectionForPosition", "(I)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;");
			// One int slot; the only reference involved is the returned one, which the wrapper
			// below takes over.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches wrap the returned local reference under TransferLocalRef; the subclass
			// branch does so after a non-virtual call into this class's Java code.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (JNIEnv.CallObjectMethod  (Handle, id_getSectionForPosition_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionForPosition", "(I)Lio/github/fenlania/sectionedrecyclerviewadapter/Section;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for getSectionItemViewType(int), an int-to-int callback.
		/// </summary>
		static Delegate cb_getSectionItemViewType_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for GetSectionItemViewType, found by the runtime through the Register attribute.
		/// </summary>
		static Delegate GetGetSectionItemViewType_IHandler ()
		{
			// Created lazily once.
			if (cb_getSectionItemViewType_I == null)
				cb_getSectionItemViewType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectionItemViewType_I);
			return cb_getSectionItemViewType_I;
		}

		/// <summary>
		/// int-in, int-out bridge for managed overrides; no reference conversion is needed for
		/// either value.
		/// </summary>
		static int n_GetSectionItemViewType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes back to Java unchanged.
			return __this.GetSectionItemViewType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSectionItemViewType.
		/// </summary>
		static IntPtr id_getSectionItemViewType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSectionItemViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionItemViewType", "(I)I", "GetGetSectionItemViewType_IHandler")]
		public virtual unsafe int GetSectionItemViewType (int p0)
		{
			if (id_getSectionItemViewType_I == IntPtr.Zero)
				id_getSectionItemViewType_I = JNIEnv.GetMethodID (class_ref, "getSectionItemViewType", "(I)I");
			// Single int argument, so there is no reference to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type, non-virtual for subclasses so a base call from an
			// override runs the Java code.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallIntMethod  (Handle, id_getSectionItemViewType_I, __args);
			else
				return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionItemViewType", "(I)I"), __args);
		}

		/// <summary>
		/// Delegate cache for the int overload of getSectionPosition.
		/// </summary>
		static Delegate cb_getSectionPosition_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the obsolete GetSectionPosition(int); it is still registered, so a subclass
		/// override of that overload keeps receiving Java calls.
		/// </summary>
		static Delegate GetGetSectionPosition_IHandler ()
		{
			// Built once on demand.
			if (cb_getSectionPosition_I == null)
				cb_getSectionPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectionPosition_I);
			return cb_getSectionPosition_I;
		}

		/// <summary>
		/// Bridges Java calls to the int overload of getSectionPosition.
		/// </summary>
		static int n_GetSectionPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual int overload and returns its result unchanged.
			return __this.GetSectionPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSectionPosition(int), kept apart from the Section and String overloads, which
		/// resolve to different Java methods.
		/// </summary>
		static IntPtr id_getSectionPosition_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("getSectionPosition", "(I)I", "GetGetSectionPosition_IHandler")]
		public virtual unsafe int GetSectionPosition (int p0)
		{
			if (id_getSectionPosition_I == IntPtr.Zero)
				id_getSectionPosition_I = JNIEnv.GetMethodID (class_ref, "getSectionPosition", "(I)I");
			// One int slot; the Obsolete attribute only makes managed callers see a warning, the
			// call itself still reaches Java.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other members: virtual for the exact type, non-virtual for
			// subclasses.
			if (GetType () == ThresholdType)
				return  JNIEnv.CallIntMethod  (Handle, id_getSectionPosition_I, __args);
			else
				return  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionPosition", "(I)I"), __args);
		}

		/// <summary>
		/// Delegate cache for the Section overload of getSectionPosition.
		/// </summary>
		static Delegate cb_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of GetSectionPosition(Section).
		/// </summary>
		static Delegate GetGetSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Created once and reused.
			if (cb_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for getSectionPosition(Section) on managed-subclass instances.
		/// </summary>
		static int n_GetSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, wrapped without taking ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's int is returned to Java as is.
			return __this.GetSectionPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the Section overload of getSectionPosition.
		/// </summary>
		static IntPtr id_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("getSectionPosition", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I", "GetGetSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe int GetSectionPosition (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved with the Section-to-int signature on first use.
			if (id_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "getSectionPosition", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I");
			// One slot holding the section handle; no new reference is created, so no cleanup is
			// needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// Exact type dispatches virtually; subclasses call this class's Java method
			// non-virtually.
			if (GetType () == ThresholdType)
				__ret =  JNIEnv.CallIntMethod  (Handle, id_getSectionPosition_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionPosition", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)I"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the String overload of getSectionPosition.
		/// </summary>
		static Delegate cb_getSectionPosition_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of GetSectionPosition(string).
		/// </summary>
		static Delegate GetGetSectionPosition_Ljava_lang_String_Handler ()
		{
			// Lazily built once.
			if (cb_getSectionPosition_Ljava_lang_String_ == null)
				cb_getSectionPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetSectionPosition_Ljava_lang_String_);
			return cb_getSectionPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getSectionPosition(String) on managed-subclass instances.
		/// </summary>
		static int n_GetSectionPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Override result returned unchanged.
			return __this.GetSectionPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_getSectionPosition_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSectionPosition", "(Ljava/lang/String;)I", "GetGetSectionPosition_Ljava_lang_String_Handler")]
		public virtual unsafe int GetSectionPosition (string p0)
		{
			// Looked up once.
			if (id_getSectionPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_getSectionPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSectionPosition", "(Ljava/lang/String;)I");
			// New Java string for the key, owned here and freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Single slot holding the string reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// Exact type dispatches virtually; subclasses go non-virtual into this class's
				// Java code.
				if (GetType () == ThresholdType)
					__ret =  JNIEnv.CallIntMethod  (Handle, id_getSectionPosition_Ljava_lang_String_, __args);
				else
					__ret =  JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionPosition", "(Ljava/lang/String;)I"), __args);
				// The result is read before the finally deletes the string.
				return __ret;
			} finally {
				// Releases the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyFooterChangedInSection(Section); an Action because the method
		/// returns nothing.
		/// </summary>
		static Delegate cb_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of NotifyFooterChangedInSection(Section),
		/// returned when a subclass overrides it.
		/// </summary>
		static Delegate GetNotifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Built once on the first request.
			if (cb_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the subclass override runs.
			__this.NotifyFooterChangedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyFooterChangedInSection(Section).
		/// </summary>
		static IntPtr id_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterChangedInSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyFooterChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyFooterChangedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved once with the Section-to-void signature.
			if (id_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyFooterChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot holding the section's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type dispatches virtually; a subclass override calling base lands in this
			// class's Java method through the non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyFooterChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyFooterChangedInSection.
		/// </summary>
		static Delegate cb_notifyFooterChangedInSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyFooterChangedInSection(string).
		/// </summary>
		static Delegate GetNotifyFooterChangedInSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyFooterChangedInSection_Ljava_lang_String_ == null)
				cb_notifyFooterChangedInSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterChangedInSection_Ljava_lang_String_);
			return cb_notifyFooterChangedInSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload; the key arrives as a raw string reference.
		/// </summary>
		static void n_NotifyFooterChangedInSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; the caller's reference is left alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFooterChangedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyFooterChangedInSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterChangedInSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyFooterChangedInSection", "(Ljava/lang/String;)V", "GetNotifyFooterChangedInSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyFooterChangedInSection (string p0)
		{
			if (id_notifyFooterChangedInSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyFooterChangedInSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyFooterChangedInSection", "(Ljava/lang/String;)V");
			// Creates the owned Java string for the key; it is deleted in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyFooterChangedInSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterChangedInSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the key string after the call, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyFooterInsertedInSection(Section).
		/// </summary>
		static Delegate cb_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the Section overload.
		/// </summary>
		static Delegate GetNotifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Lazily created once.
			if (cb_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, not freed here.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual C# method.
			__this.NotifyFooterInsertedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyFooterInsertedInSection(Section).
		/// </summary>
		static IntPtr id_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterInsertedInSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyFooterInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyFooterInsertedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Looked up on first use.
			if (id_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyFooterInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// Single slot with the section handle; no owned references, so no finally block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type: virtual call. Subclass: non-virtual call into this class's Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyFooterInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyFooterInsertedInSection.
		/// </summary>
		static Delegate cb_notifyFooterInsertedInSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyFooterInsertedInSection(string).
		/// </summary>
		static Delegate GetNotifyFooterInsertedInSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyFooterInsertedInSection_Ljava_lang_String_ == null)
				cb_notifyFooterInsertedInSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterInsertedInSection_Ljava_lang_String_);
			return cb_notifyFooterInsertedInSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyFooterInsertedInSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFooterInsertedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyFooterInsertedInSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterInsertedInSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyFooterInsertedInSection", "(Ljava/lang/String;)V", "GetNotifyFooterInsertedInSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyFooterInsertedInSection (string p0)
		{
			if (id_notifyFooterInsertedInSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyFooterInsertedInSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyFooterInsertedInSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch follows the same exact-type test as the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyFooterInsertedInSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterInsertedInSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyFooterRemovedFromSection(Section).
		/// </summary>
		static Delegate cb_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Built once on demand.
			if (cb_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the override runs.
			__this.NotifyFooterRemovedFromSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyFooterRemovedFromSection(Section).
		/// </summary>
		static IntPtr id_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterRemovedFromSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyFooterRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyFooterRemovedFromSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved once.
			if (id_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyFooterRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot holding the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type; non-virtual into this class's Java code for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyFooterRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyFooterRemovedFromSection.
		/// </summary>
		static Delegate cb_notifyFooterRemovedFromSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyFooterRemovedFromSection(string).
		/// </summary>
		static Delegate GetNotifyFooterRemovedFromSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyFooterRemovedFromSection_Ljava_lang_String_ == null)
				cb_notifyFooterRemovedFromSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyFooterRemovedFromSection_Ljava_lang_String_);
			return cb_notifyFooterRemovedFromSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyFooterRemovedFromSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFooterRemovedFromSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyFooterRemovedFromSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyFooterRemovedFromSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyFooterRemovedFromSection", "(Ljava/lang/String;)V", "GetNotifyFooterRemovedFromSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyFooterRemovedFromSection (string p0)
		{
			if (id_notifyFooterRemovedFromSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyFooterRemovedFromSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyFooterRemovedFromSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyFooterRemovedFromSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyFooterRemovedFromSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyHeaderChangedInSection(Section).
		/// </summary>
		static Delegate cb_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of NotifyHeaderChangedInSection(Section).
		/// </summary>
		static Delegate GetNotifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Created once when first requested.
			if (cb_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the subclass override handles the notification.
			__this.NotifyHeaderChangedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyHeaderChangedInSection(Section).
		/// </summary>
		static IntPtr id_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderChangedInSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyHeaderChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyHeaderChangedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Looked up on first use only.
			if (id_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot holding the section handle; nothing is allocated that needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Exact type dispatches virtually; a subclass calling base reaches this class's Java
			// method through the non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyHeaderChangedInSection.
		/// </summary>
		static Delegate cb_notifyHeaderChangedInSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyHeaderChangedInSection(string).
		/// </summary>
		static Delegate GetNotifyHeaderChangedInSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyHeaderChangedInSection_Ljava_lang_String_ == null)
				cb_notifyHeaderChangedInSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderChangedInSection_Ljava_lang_String_);
			return cb_notifyHeaderChangedInSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload; the key arrives as a raw reference.
		/// </summary>
		static void n_NotifyHeaderChangedInSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyHeaderChangedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyHeaderChangedInSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderChangedInSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyHeaderChangedInSection", "(Ljava/lang/String;)V", "GetNotifyHeaderChangedInSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyHeaderChangedInSection (string p0)
		{
			if (id_notifyHeaderChangedInSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyHeaderChangedInSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderChangedInSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, deleted in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual for the exact type, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderChangedInSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderChangedInSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the key string even if the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyHeaderInsertedInSection(Section).
		/// </summary>
		static Delegate cb_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Lazily built once.
			if (cb_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload.
		/// </summary>
		static void n_NotifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual C# method.
			__this.NotifyHeaderInsertedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyHeaderInsertedInSection(Section).
		/// </summary>
		static IntPtr id_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderInsertedInSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyHeaderInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyHeaderInsertedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved once.
			if (id_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot with the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyHeaderInsertedInSection.
		/// </summary>
		static Delegate cb_notifyHeaderInsertedInSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyHeaderInsertedInSection(string).
		/// </summary>
		static Delegate GetNotifyHeaderInsertedInSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyHeaderInsertedInSection_Ljava_lang_String_ == null)
				cb_notifyHeaderInsertedInSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderInsertedInSection_Ljava_lang_String_);
			return cb_notifyHeaderInsertedInSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyHeaderInsertedInSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyHeaderInsertedInSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyHeaderInsertedInSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderInsertedInSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyHeaderInsertedInSection", "(Ljava/lang/String;)V", "GetNotifyHeaderInsertedInSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyHeaderInsertedInSection (string p0)
		{
			if (id_notifyHeaderInsertedInSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyHeaderInsertedInSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderInsertedInSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, freed below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderInsertedInSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderInsertedInSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyHeaderRemovedFromSection(Section).
		/// </summary>
		static Delegate cb_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Created once on demand.
			if (cb_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, not freed here.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method.
			__this.NotifyHeaderRemovedFromSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyHeaderRemovedFromSection(Section).
		/// </summary>
		static IntPtr id_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderRemovedFromSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifyHeaderRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifyHeaderRemovedFromSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Looked up on first use.
			if (id_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// Single slot with the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type; non-virtual into this class's Java code for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyHeaderRemovedFromSection.
		/// </summary>
		static Delegate cb_notifyHeaderRemovedFromSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyHeaderRemovedFromSection(string).
		/// </summary>
		static Delegate GetNotifyHeaderRemovedFromSection_Ljava_lang_String_Handler ()
		{
			if (cb_notifyHeaderRemovedFromSection_Ljava_lang_String_ == null)
				cb_notifyHeaderRemovedFromSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyHeaderRemovedFromSection_Ljava_lang_String_);
			return cb_notifyHeaderRemovedFromSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyHeaderRemovedFromSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyHeaderRemovedFromSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyHeaderRemovedFromSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyHeaderRemovedFromSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyHeaderRemovedFromSection", "(Ljava/lang/String;)V", "GetNotifyHeaderRemovedFromSection_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyHeaderRemovedFromSection (string p0)
		{
			if (id_notifyHeaderRemovedFromSection_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyHeaderRemovedFromSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyHeaderRemovedFromSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, deleted in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyHeaderRemovedFromSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyHeaderRemovedFromSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemChangedInSection(Section, int); the Action's trailing int
		/// carries the item index through unchanged.
		/// </summary>
		static Delegate cb_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-int overload.
		/// </summary>
		static Delegate GetNotifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Built once and kept.
			if (cb_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Java entry for the Section-and-int overload; the int needs no conversion.
		/// </summary>
		static void n_NotifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference, wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes section and int to the virtual method in Java's order.
			__this.NotifyItemChangedInSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemChangedInSection(Section, int).
		/// </summary>
		static IntPtr id_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemChangedInSection' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("notifyItemChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V", "GetNotifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe void NotifyItemChangedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved once with the Section-plus-int signature.
			if (id_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "notifyItemChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V");
			// Two slots. Example: NotifyItemChangedInSection(section, 3) puts the section handle
			// in slot 0 and 3 in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses so base calls do not re-enter
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyItemChangedInSection(String, int).
		/// </summary>
		static Delegate cb_notifyItemChangedInSection_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the String-and-int overload.
		/// </summary>
		static Delegate GetNotifyItemChangedInSection_Ljava_lang_String_IHandler ()
		{
			if (cb_notifyItemChangedInSection_Ljava_lang_String_I == null)
				cb_notifyItemChangedInSection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemChangedInSection_Ljava_lang_String_I);
			return cb_notifyItemChangedInSection_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload; only the string needs converting.
		/// </summary>
		static void n_NotifyItemChangedInSection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; p1 passes through.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemChangedInSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_notifyItemChangedInSection_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemChangedInSection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("notifyItemChangedInSection", "(Ljava/lang/String;I)V", "GetNotifyItemChangedInSection_Ljava_lang_String_IHandler")]
		public virtual unsafe void NotifyItemChangedInSection (string p0, int p1)
		{
			if (id_notifyItemChangedInSection_Ljava_lang_String_I == IntPtr.Zero)
				id_notifyItemChangedInSection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "notifyItemChangedInSection", "(Ljava/lang/String;I)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: string reference first, int second, matching the Java parameter
				// order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemChangedInSection_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemChangedInSection", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemInsertedInSection(Section, int).
		/// </summary>
		static Delegate cb_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-int overload.
		/// </summary>
		static Delegate GetNotifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Built once on demand.
			if (cb_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Java entry for the Section-and-int overload.
		/// </summary>
		static void n_NotifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the virtual method.
			__this.NotifyItemInsertedInSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemInsertedInSection(Section, int).
		/// </summary>
		static IntPtr id_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemInsertedInSection' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("notifyItemInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V", "GetNotifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe void NotifyItemInsertedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved on first use.
			if (id_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "notifyItemInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V");
			// Two slots: section handle, then the int index.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-int overload of notifyItemInsertedInSection.
		/// </summary>
		static Delegate cb_notifyItemInsertedInSection_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemInsertedInSection(string, int).
		/// </summary>
		static Delegate GetNotifyItemInsertedInSection_Ljava_lang_String_IHandler ()
		{
			if (cb_notifyItemInsertedInSection_Ljava_lang_String_I == null)
				cb_notifyItemInsertedInSection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemInsertedInSection_Ljava_lang_String_I);
			return cb_notifyItemInsertedInSection_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload.
		/// </summary>
		static void n_NotifyItemInsertedInSection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemInsertedInSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_notifyItemInsertedInSection_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemInsertedInSection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("notifyItemInsertedInSection", "(Ljava/lang/String;I)V", "GetNotifyItemInsertedInSection_Ljava_lang_String_IHandler")]
		public virtual unsafe void NotifyItemInsertedInSection (string p0, int p1)
		{
			if (id_notifyItemInsertedInSection_Ljava_lang_String_I == IntPtr.Zero)
				id_notifyItemInsertedInSection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "notifyItemInsertedInSection", "(Ljava/lang/String;I)V");
			// Owned Java string for the key, deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots in Java order: string reference, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemInsertedInSection_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemInsertedInSection", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the key string even on an exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemMovedInSection(Section, int, int); both ints pass through
		/// in their original order.
		/// </summary>
		static Delegate cb_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload of
		/// NotifyItemMovedInSection.
		/// </summary>
		static Delegate GetNotifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler ()
		{
			// Lazily created once.
			if (cb_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == null)
				cb_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II);
			return cb_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		}

		/// <summary>
		/// Java entry for the three-argument Section overload.
		/// </summary>
		static void n_NotifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference wrapped without ownership.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards section and both ints to the virtual method without reordering them.
			__this.NotifyItemMovedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemMovedInSection(Section, int, int).
		/// </summary>
		static IntPtr id_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemMovedInSection' and count(parameter)=3 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemMovedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V", "GetNotifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler")]
		public virtual unsafe void NotifyItemMovedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1, int p2)
		{
			// Resolved once with the Section-plus-two-ints signature.
			if (id_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == IntPtr.Zero)
				id_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNIEnv.GetMethodID (class_ref, "notifyItemMovedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V");
			// Three slots. Example: NotifyItemMovedInSection(section, 1, 4) fills slot 1 with 1
			// and slot 2 with 4, so swapping the two arguments at a call site swaps them in Java
			// too.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual for the exact type; non-virtual into this class's Java code for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemMovedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemMovedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyItemMovedInSection.
		/// </summary>
		static Delegate cb_notifyItemMovedInSection_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemMovedInSection(string, int, int).
		/// </summary>
		static Delegate GetNotifyItemMovedInSection_Ljava_lang_String_IIHandler ()
		{
			if (cb_notifyItemMovedInSection_Ljava_lang_String_II == null)
				cb_notifyItemMovedInSection_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemMovedInSection_Ljava_lang_String_II);
			return cb_notifyItemMovedInSection_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the String overload with two ints.
		/// </summary>
		static void n_NotifyItemMovedInSection_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key; the ints pass through unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemMovedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-two-ints overload.
		/// </summary>
		static IntPtr id_notifyItemMovedInSection_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemMovedInSection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemMovedInSection", "(Ljava/lang/String;II)V", "GetNotifyItemMovedInSection_Ljava_lang_String_IIHandler")]
		public virtual unsafe void NotifyItemMovedInSection (string p0, int p1, int p2)
		{
			if (id_notifyItemMovedInSection_Ljava_lang_String_II == IntPtr.Zero)
				id_notifyItemMovedInSection_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "notifyItemMovedInSection", "(Ljava/lang/String;II)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots: string reference, then p1, then p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemMovedInSection_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemMovedInSection", "(Ljava/lang/String;II)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemRangeChangedInSection(Section, int, int), the form without
		/// an extra object argument.
		/// </summary>
		static Delegate cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the three-argument Section overload.
		/// </summary>
		static Delegate GetNotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler ()
		{
			// Built once on demand.
			if (cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == null)
				cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II);
			return cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		}

		/// <summary>
		/// Java entry for the three-argument Section overload.
		/// </summary>
		static void n_NotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the section and both ints to the virtual method.
			__this.NotifyItemRangeChangedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemRangeChangedInSection(Section, int, int); the four-argument form below
		/// has its own.
		/// </summary>
		static IntPtr id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeChangedInSection' and count(parameter)=3 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V", "GetNotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler")]
		public virtual unsafe void NotifyItemRangeChangedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1, int p2)
		{
			// Resolved on first use.
			if (id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == IntPtr.Zero)
				id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V");
			// Three slots in Java order: section handle, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the four-argument form that adds a java.lang.Object; the final IntPtr
		/// in the Action carries that object's reference.
		/// </summary>
		static Delegate cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the four-argument Section overload.
		/// </summary>
		static Delegate GetNotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_Handler ()
		{
			// Lazily built once.
			if (cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_ == null)
				cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_NotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_);
			return cb_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_;
		}

		/// <summary>
		/// Java entry for the four-argument Section overload; two references and two ints arrive.
		/// </summary>
		static void n_NotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The extra object is wrapped as a plain Java.Lang.Object, also as a borrowed
			// reference, so the override sees it with its general type.
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four arguments to the virtual method in Java's order.
			__this.NotifyItemRangeChangedInSection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the four-argument Section overload.
		/// </summary>
		static IntPtr id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeChangedInSection' and count(parameter)=4 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;IILjava/lang/Object;)V", "GetNotifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyItemRangeChangedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			// Resolved once with the signature that ends in Object.
			if (id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_ == IntPtr.Zero)
				id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;IILjava/lang/Object;)V");
			// Four slots; the last holds the object's existing handle, so no reference is created
			// for it and none is freed.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Exact type dispatches virtually, subclasses non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeChangedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IILjava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeChangedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;IILjava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for notifyItemRangeChangedInSection(String, int, int).
		/// </summary>
		static Delegate cb_notifyItemRangeChangedInSection_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument String overload.
		/// </summary>
		static Delegate GetNotifyItemRangeChangedInSection_Ljava_lang_String_IIHandler ()
		{
			if (cb_notifyItemRangeChangedInSection_Ljava_lang_String_II == null)
				cb_notifyItemRangeChangedInSection_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeChangedInSection_Ljava_lang_String_II);
			return cb_notifyItemRangeChangedInSection_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the three-argument String overload.
		/// </summary>
		static void n_NotifyItemRangeChangedInSection_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemRangeChangedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the three-argument String overload.
		/// </summary>
		static IntPtr id_notifyItemRangeChangedInSection_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeChangedInSection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeChangedInSection", "(Ljava/lang/String;II)V", "GetNotifyItemRangeChangedInSection_Ljava_lang_String_IIHandler")]
		public virtual unsafe void NotifyItemRangeChangedInSection (string p0, int p1, int p2)
		{
			if (id_notifyItemRangeChangedInSection_Ljava_lang_String_II == IntPtr.Zero)
				id_notifyItemRangeChangedInSection_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeChangedInSection", "(Ljava/lang/String;II)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots: key reference, p1, p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Virtual for the exact type; non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeChangedInSection_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeChangedInSection", "(Ljava/lang/String;II)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the four-argument String overload with the trailing object.
		/// </summary>
		static Delegate cb_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemRangeChangedInSection(string, int, int, Object).
		/// </summary>
		static Delegate GetNotifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_Handler ()
		{
			if (cb_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_ == null)
				cb_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_NotifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_);
			return cb_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_;
		}

		/// <summary>
		/// Java entry for the four-argument String overload.
		/// </summary>
		static void n_NotifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The trailing object is wrapped as a borrowed Java.Lang.Object.
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemRangeChangedInSection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the four-argument String overload.
		/// </summary>
		static IntPtr id_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeChangedInSection' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("notifyItemRangeChangedInSection", "(Ljava/lang/String;IILjava/lang/Object;)V", "GetNotifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_Handler")]
		public virtual unsafe void NotifyItemRangeChangedInSection (string p0, int p1, int p2, global::Java.Lang.Object p3)
		{
			if (id_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_ == IntPtr.Zero)
				id_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "notifyItemRangeChangedInSection", "(Ljava/lang/String;IILjava/lang/Object;)V");
			// Only the key string is created here, so it is the only reference the finally frees;
			// the object argument is passed by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Four slots in Java order: key, p1, p2, object.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeChangedInSection_Ljava_lang_String_IILjava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeChangedInSection", "(Ljava/lang/String;IILjava/lang/Object;)V"), __args);
			} finally {
				// Frees the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemRangeInsertedInSection(Section, int, int).
		/// </summary>
		static Delegate cb_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler ()
		{
			// Built once on demand.
			if (cb_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == null)
				cb_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II);
			return cb_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		}

		/// <summary>
		/// Java entry for the Section overload with two ints.
		/// </summary>
		static void n_NotifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards section and both ints to the virtual method.
			__this.NotifyItemRangeInsertedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemRangeInsertedInSection(Section, int, int).
		/// </summary>
		static IntPtr id_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeInsertedInSection' and count(parameter)=3 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V", "GetNotifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler")]
		public virtual unsafe void NotifyItemRangeInsertedInSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1, int p2)
		{
			// Resolved on first use.
			if (id_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == IntPtr.Zero)
				id_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V");
			// Three slots. Example: NotifyItemRangeInsertedInSection(section, 0, 5) sends the
			// section handle, 0 and 5 in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeInsertedInSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeInsertedInSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyItemRangeInsertedInSection.
		/// </summary>
		static Delegate cb_notifyItemRangeInsertedInSection_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemRangeInsertedInSection(string, int, int).
		/// </summary>
		static Delegate GetNotifyItemRangeInsertedInSection_Ljava_lang_String_IIHandler ()
		{
			if (cb_notifyItemRangeInsertedInSection_Ljava_lang_String_II == null)
				cb_notifyItemRangeInsertedInSection_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeInsertedInSection_Ljava_lang_String_II);
			return cb_notifyItemRangeInsertedInSection_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyItemRangeInsertedInSection_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemRangeInsertedInSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyItemRangeInsertedInSection_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeInsertedInSection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeInsertedInSection", "(Ljava/lang/String;II)V", "GetNotifyItemRangeInsertedInSection_Ljava_lang_String_IIHandler")]
		public virtual unsafe void NotifyItemRangeInsertedInSection (string p0, int p1, int p2)
		{
			if (id_notifyItemRangeInsertedInSection_Ljava_lang_String_II == IntPtr.Zero)
				id_notifyItemRangeInsertedInSection_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeInsertedInSection", "(Ljava/lang/String;II)V");
			// Owned Java string for the key, released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots: key reference, p1, p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeInsertedInSection_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeInsertedInSection", "(Ljava/lang/String;II)V"), __args);
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemRangeRemovedFromSection(Section, int, int).
		/// </summary>
		static Delegate cb_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler ()
		{
			// Lazily built once.
			if (cb_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == null)
				cb_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II);
			return cb_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		}

		/// <summary>
		/// Java entry for the Section overload.
		/// </summary>
		static void n_NotifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the three arguments unchanged to the virtual method.
			__this.NotifyItemRangeRemovedFromSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemRangeRemovedFromSection(Section, int, int).
		/// </summary>
		static IntPtr id_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeRemovedFromSection' and count(parameter)=3 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V", "GetNotifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IIHandler")]
		public virtual unsafe void NotifyItemRangeRemovedFromSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1, int p2)
		{
			// Resolved once.
			if (id_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II == IntPtr.Zero)
				id_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V");
			// Three slots: section handle, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifyItemRangeRemovedFromSection.
		/// </summary>
		static Delegate cb_notifyItemRangeRemovedFromSection_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemRangeRemovedFromSection(string, int, int).
		/// </summary>
		static Delegate GetNotifyItemRangeRemovedFromSection_Ljava_lang_String_IIHandler ()
		{
			if (cb_notifyItemRangeRemovedFromSection_Ljava_lang_String_II == null)
				cb_notifyItemRangeRemovedFromSection_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_NotifyItemRangeRemovedFromSection_Ljava_lang_String_II);
			return cb_notifyItemRangeRemovedFromSection_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifyItemRangeRemovedFromSection_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemRangeRemovedFromSection (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifyItemRangeRemovedFromSection_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRangeRemovedFromSection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("notifyItemRangeRemovedFromSection", "(Ljava/lang/String;II)V", "GetNotifyItemRangeRemovedFromSection_Ljava_lang_String_IIHandler")]
		public virtual unsafe void NotifyItemRangeRemovedFromSection (string p0, int p1, int p2)
		{
			if (id_notifyItemRangeRemovedFromSection_Ljava_lang_String_II == IntPtr.Zero)
				id_notifyItemRangeRemovedFromSection_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "notifyItemRangeRemovedFromSection", "(Ljava/lang/String;II)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots in Java order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemRangeRemovedFromSection_Ljava_lang_String_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRangeRemovedFromSection", "(Ljava/lang/String;II)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyItemRemovedFromSection(Section, int).
		/// </summary>
		static Delegate cb_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-int overload.
		/// </summary>
		static Delegate GetNotifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Built once on demand.
			if (cb_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Java entry for the Section-and-int overload.
		/// </summary>
		static void n_NotifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards both arguments to the virtual method.
			__this.NotifyItemRemovedFromSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyItemRemovedFromSection(Section, int).
		/// </summary>
		static IntPtr id_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRemovedFromSection' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("notifyItemRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V", "GetNotifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe void NotifyItemRemovedFromSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved on first use.
			if (id_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "notifyItemRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V");
			// Two slots: section handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyItemRemovedFromSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRemovedFromSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-int overload of notifyItemRemovedFromSection.
		/// </summary>
		static Delegate cb_notifyItemRemovedFromSection_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyItemRemovedFromSection(string, int).
		/// </summary>
		static Delegate GetNotifyItemRemovedFromSection_Ljava_lang_String_IHandler ()
		{
			if (cb_notifyItemRemovedFromSection_Ljava_lang_String_I == null)
				cb_notifyItemRemovedFromSection_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyItemRemovedFromSection_Ljava_lang_String_I);
			return cb_notifyItemRemovedFromSection_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload.
		/// </summary>
		static void n_NotifyItemRemovedFromSection_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyItemRemovedFromSection (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_notifyItemRemovedFromSection_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyItemRemovedFromSection' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("notifyItemRemovedFromSection", "(Ljava/lang/String;I)V", "GetNotifyItemRemovedFromSection_Ljava_lang_String_IHandler")]
		public virtual unsafe void NotifyItemRemovedFromSection (string p0, int p1)
		{
			if (id_notifyItemRemovedFromSection_Ljava_lang_String_I == IntPtr.Zero)
				id_notifyItemRemovedFromSection_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "notifyItemRemovedFromSection", "(Ljava/lang/String;I)V");
			// Owned Java string for the key, deleted in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: key reference, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyItemRemovedFromSection_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyItemRemovedFromSection", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyNotLoadedStateChanged(Section, Section.State); both arguments
		/// are references, so the Action takes two IntPtr after the receiver.
		/// </summary>
		static Delegate cb_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload; its JNI signature
		/// spells the nested type as Section$State.
		/// </summary>
		static Delegate GetNotifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler ()
		{
			// Built once on demand.
			if (cb_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == null)
				cb_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_);
			return cb_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		}

		/// <summary>
		/// Java entry for the Section-and-State overload on managed-subclass instances.
		/// </summary>
		static void n_NotifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The State argument is a Java object too and is wrapped the same borrowed way, so the
			// override receives the managed Section.State wrapper.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards section and state to the virtual method.
			__this.NotifyNotLoadedStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyNotLoadedStateChanged(Section, Section.State).
		/// </summary>
		static IntPtr id_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyNotLoadedStateChanged' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section.State']]"
		[Register ("notifyNotLoadedStateChanged", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V", "GetNotifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler")]
		public virtual unsafe void NotifyNotLoadedStateChanged (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1)
		{
			// Resolved once; the dollar sign in the signature is how JNI names the nested State
			// class.
			if (id_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == IntPtr.Zero)
				id_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNIEnv.GetMethodID (class_ref, "notifyNotLoadedStateChanged", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V");
			// Two slots holding existing handles; nothing is created, so nothing is freed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyNotLoadedStateChanged_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyNotLoadedStateChanged", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-State overload.
		/// </summary>
		static Delegate cb_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyNotLoadedStateChanged(string, Section.State).
		/// </summary>
		static Delegate GetNotifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler ()
		{
			if (cb_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == null)
				cb_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_);
			return cb_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		}

		/// <summary>
		/// Java entry for the String-and-State overload.
		/// </summary>
		static void n_NotifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed State reference wrapped as Section.State.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyNotLoadedStateChanged (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-State overload.
		/// </summary>
		static IntPtr id_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyNotLoadedStateChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section.State']]"
		[Register ("notifyNotLoadedStateChanged", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V", "GetNotifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler")]
		public virtual unsafe void NotifyNotLoadedStateChanged (string p0, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1)
		{
			if (id_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == IntPtr.Zero)
				id_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNIEnv.GetMethodID (class_ref, "notifyNotLoadedStateChanged", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V");
			// Only the key string is owned here; the State is passed by its handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: key reference, then the State handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyNotLoadedStateChanged_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyNotLoadedStateChanged", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V"), __args);
			} finally {
				// Frees the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifySectionChangedToInvisible(Section, int).
		/// </summary>
		static Delegate cb_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-int overload.
		/// </summary>
		static Delegate GetNotifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Lazily built once.
			if (cb_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Java entry for the Section-and-int overload.
		/// </summary>
		static void n_NotifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards section and int to the virtual method.
			__this.NotifySectionChangedToInvisible (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifySectionChangedToInvisible(Section, int).
		/// </summary>
		static IntPtr id_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifySectionChangedToInvisible' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("notifySectionChangedToInvisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V", "GetNotifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe void NotifySectionChangedToInvisible (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved on first use.
			if (id_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "notifySectionChangedToInvisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V");
			// Two slots: section handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifySectionChangedToInvisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySectionChangedToInvisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-int overload of notifySectionChangedToInvisible.
		/// </summary>
		static Delegate cb_notifySectionChangedToInvisible_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifySectionChangedToInvisible(string, int).
		/// </summary>
		static Delegate GetNotifySectionChangedToInvisible_Ljava_lang_String_IHandler ()
		{
			if (cb_notifySectionChangedToInvisible_Ljava_lang_String_I == null)
				cb_notifySectionChangedToInvisible_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifySectionChangedToInvisible_Ljava_lang_String_I);
			return cb_notifySectionChangedToInvisible_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload.
		/// </summary>
		static void n_NotifySectionChangedToInvisible_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifySectionChangedToInvisible (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_notifySectionChangedToInvisible_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifySectionChangedToInvisible' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("notifySectionChangedToInvisible", "(Ljava/lang/String;I)V", "GetNotifySectionChangedToInvisible_Ljava_lang_String_IHandler")]
		public virtual unsafe void NotifySectionChangedToInvisible (string p0, int p1)
		{
			if (id_notifySectionChangedToInvisible_Ljava_lang_String_I == IntPtr.Zero)
				id_notifySectionChangedToInvisible_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "notifySectionChangedToInvisible", "(Ljava/lang/String;I)V");
			// Owned Java string for the key, released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: key reference, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifySectionChangedToInvisible_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySectionChangedToInvisible", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifySectionChangedToVisible(Section); unlike the invisible variant
		/// it takes no int.
		/// </summary>
		static Delegate cb_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section overload.
		/// </summary>
		static Delegate GetNotifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Built once on demand.
			if (cb_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload.
		/// </summary>
		static void n_NotifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method.
			__this.NotifySectionChangedToVisible (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifySectionChangedToVisible(Section).
		/// </summary>
		static IntPtr id_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifySectionChangedToVisible' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("notifySectionChangedToVisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetNotifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void NotifySectionChangedToVisible (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved once.
			if (id_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "notifySectionChangedToVisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot with the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifySectionChangedToVisible_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySectionChangedToVisible", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of notifySectionChangedToVisible.
		/// </summary>
		static Delegate cb_notifySectionChangedToVisible_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifySectionChangedToVisible(string).
		/// </summary>
		static Delegate GetNotifySectionChangedToVisible_Ljava_lang_String_Handler ()
		{
			if (cb_notifySectionChangedToVisible_Ljava_lang_String_ == null)
				cb_notifySectionChangedToVisible_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifySectionChangedToVisible_Ljava_lang_String_);
			return cb_notifySectionChangedToVisible_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_NotifySectionChangedToVisible_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifySectionChangedToVisible (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_notifySectionChangedToVisible_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifySectionChangedToVisible' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifySectionChangedToVisible", "(Ljava/lang/String;)V", "GetNotifySectionChangedToVisible_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifySectionChangedToVisible (string p0)
		{
			if (id_notifySectionChangedToVisible_Ljava_lang_String_ == IntPtr.Zero)
				id_notifySectionChangedToVisible_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifySectionChangedToVisible", "(Ljava/lang/String;)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifySectionChangedToVisible_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifySectionChangedToVisible", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyStateChangedFromLoaded(Section, int).
		/// </summary>
		static Delegate cb_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-int overload.
		/// </summary>
		static Delegate GetNotifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler ()
		{
			// Lazily built once.
			if (cb_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == null)
				cb_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I);
			return cb_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		}

		/// <summary>
		/// Java entry for the Section-and-int overload.
		/// </summary>
		static void n_NotifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards section and int to the virtual method.
			__this.NotifyStateChangedFromLoaded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyStateChangedFromLoaded(Section, int).
		/// </summary>
		static IntPtr id_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyStateChangedFromLoaded' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='int']]"
		[Register ("notifyStateChangedFromLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V", "GetNotifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_IHandler")]
		public virtual unsafe void NotifyStateChangedFromLoaded (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, int p1)
		{
			// Resolved on first use.
			if (id_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I == IntPtr.Zero)
				id_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I = JNIEnv.GetMethodID (class_ref, "notifyStateChangedFromLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V");
			// Two slots: section handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyStateChangedFromLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyStateChangedFromLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-int overload of notifyStateChangedFromLoaded.
		/// </summary>
		static Delegate cb_notifyStateChangedFromLoaded_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyStateChangedFromLoaded(string, int).
		/// </summary>
		static Delegate GetNotifyStateChangedFromLoaded_Ljava_lang_String_IHandler ()
		{
			if (cb_notifyStateChangedFromLoaded_Ljava_lang_String_I == null)
				cb_notifyStateChangedFromLoaded_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_NotifyStateChangedFromLoaded_Ljava_lang_String_I);
			return cb_notifyStateChangedFromLoaded_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java entry for the String-and-int overload.
		/// </summary>
		static void n_NotifyStateChangedFromLoaded_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyStateChangedFromLoaded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-int overload.
		/// </summary>
		static IntPtr id_notifyStateChangedFromLoaded_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyStateChangedFromLoaded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("notifyStateChangedFromLoaded", "(Ljava/lang/String;I)V", "GetNotifyStateChangedFromLoaded_Ljava_lang_String_IHandler")]
		public virtual unsafe void NotifyStateChangedFromLoaded (string p0, int p1)
		{
			if (id_notifyStateChangedFromLoaded_Ljava_lang_String_I == IntPtr.Zero)
				id_notifyStateChangedFromLoaded_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "notifyStateChangedFromLoaded", "(Ljava/lang/String;I)V");
			// Owned Java string for the key, deleted in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: key reference, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyStateChangedFromLoaded_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyStateChangedFromLoaded", "(Ljava/lang/String;I)V"), __args);
			} finally {
				// Frees the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for notifyStateChangedToLoaded(Section, Section.State); both arguments
		/// are references.
		/// </summary>
		static Delegate cb_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Section-and-State overload.
		/// </summary>
		static Delegate GetNotifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler ()
		{
			// Built once on demand.
			if (cb_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == null)
				cb_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_);
			return cb_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		}

		/// <summary>
		/// Java entry for the Section-and-State overload.
		/// </summary>
		static void n_NotifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed State reference wrapped as Section.State.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both to the virtual method.
			__this.NotifyStateChangedToLoaded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for notifyStateChangedToLoaded(Section, Section.State).
		/// </summary>
		static IntPtr id_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyStateChangedToLoaded' and count(parameter)=2 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section'] and parameter[2][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section.State']]"
		[Register ("notifyStateChangedToLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V", "GetNotifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler")]
		public virtual unsafe void NotifyStateChangedToLoaded (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1)
		{
			// Resolved once with the Section$State signature.
			if (id_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == IntPtr.Zero)
				id_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNIEnv.GetMethodID (class_ref, "notifyStateChangedToLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V");
			// Two slots holding existing handles, so no cleanup is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_notifyStateChangedToLoaded_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyStateChangedToLoaded", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String-and-State overload of notifyStateChangedToLoaded.
		/// </summary>
		static Delegate cb_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for NotifyStateChangedToLoaded(string, Section.State).
		/// </summary>
		static Delegate GetNotifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler ()
		{
			if (cb_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == null)
				cb_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NotifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_);
			return cb_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		}

		/// <summary>
		/// Java entry for the String-and-State overload.
		/// </summary>
		static void n_NotifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed State reference wrapped as Section.State.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyStateChangedToLoaded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String-and-State overload.
		/// </summary>
		static IntPtr id_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='notifyStateChangedToLoaded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section.State']]"
		[Register ("notifyStateChangedToLoaded", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V", "GetNotifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_Handler")]
		public virtual unsafe void NotifyStateChangedToLoaded (string p0, global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section.State p1)
		{
			if (id_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ == IntPtr.Zero)
				id_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_ = JNIEnv.GetMethodID (class_ref, "notifyStateChangedToLoaded", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V");
			// Only the key string is created and owned here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: key reference, then the State handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyStateChangedToLoaded_Ljava_lang_String_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyStateChangedToLoaded", "(Ljava/lang/String;Lio/github/fenlania/sectionedrecyclerviewadapter/Section$State;)V"), __args);
			} finally {
				// Frees the key string on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the onBindViewHolder callback, an Action because binding returns
		/// nothing.
		/// </summary>
		static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the OnBindViewHolder override;
		/// onBindViewHolder is called from Java, so this is the path by which a managed subclass's
		/// binding code runs.
		/// </summary>
		static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			// Built once on demand.
			if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Receives the ViewHolder reference and an int from Java.
		/// </summary>
		static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the holder as the ViewHolder type without taking ownership of the reference.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, reaching the subclass override.
			__this.OnBindViewHolder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for onBindViewHolder with the androidx ViewHolder signature.
		/// </summary>
		static IntPtr id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
		{
			// Resolved on first use.
			if (id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V");
			// Two slots: holder handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For an exact SectionedRecyclerViewAdapter the Java onBindViewHolder runs virtually;
			// a subclass calling base.OnBindViewHolder gets this class's Java implementation
			// through the non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the onCreateViewHolder callback, a Func that must return a ViewHolder
		/// reference.
		/// </summary>
		static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the OnCreateViewHolder override.
		/// </summary>
		static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			// Lazily built once.
			if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Java entry for onCreateViewHolder; receives the parent ViewGroup reference and an int.
		/// </summary>
		static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed parent reference wrapped as a ViewGroup.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the holder created by the override into a new local reference that Java
			// receives as the result.
			return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for onCreateViewHolder with its ViewGroup-and-int signature.
		/// </summary>
		static IntPtr id_onCreateViewHolder_Landroid_view_ViewGroup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup p0, int p1)
		{
			// Resolved once.
			if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;");
			// Two slots: parent handle, then the int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Filled by either branch with a wrapper that takes over the returned local reference
			// under TransferLocalRef.
			global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder __ret;
			// Exact type dispatches virtually; a subclass calling base.OnCreateViewHolder reaches
			// this class's Java code non-virtually.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod  (Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for removeAllSections, an argument-less Action.
		/// </summary>
		static Delegate cb_removeAllSections;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of RemoveAllSections.
		/// </summary>
		static Delegate GetRemoveAllSectionsHandler ()
		{
			// Built once on demand.
			if (cb_removeAllSections == null)
				cb_removeAllSections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllSections);
			return cb_removeAllSections;
		}

		/// <summary>
		/// Java entry for removeAllSections on managed-subclass instances; only the receiver
		/// arrives.
		/// </summary>
		static void n_RemoveAllSections (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override runs.
			__this.RemoveAllSections ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for removeAllSections.
		/// </summary>
		static IntPtr id_removeAllSections;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='removeAllSections' and count(parameter)=0]"
		[Register ("removeAllSections", "()V", "GetRemoveAllSectionsHandler")]
		public virtual unsafe void RemoveAllSections ()
		{
			// Resolved on first use.
			if (id_removeAllSections == IntPtr.Zero)
				id_removeAllSections = JNIEnv.GetMethodID (class_ref, "removeAllSections", "()V");
			// No arguments, so neither branch passes an argument array; subclasses take the
			// non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllSections);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllSections", "()V"));
		}

		/// <summary>
		/// Delegate cache for removeSection(Section).
		/// </summary>
		static Delegate cb_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of RemoveSection(Section).
		/// </summary>
		static Delegate GetRemoveSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler ()
		{
			// Lazily built once.
			if (cb_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == null)
				cb_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_);
			return cb_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		}

		/// <summary>
		/// Java entry for the Section overload.
		/// </summary>
		static void n_RemoveSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed section reference.
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0 = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method.
			__this.RemoveSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for removeSection(Section), separate from the String overload.
		/// </summary>
		static IntPtr id_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='removeSection' and count(parameter)=1 and parameter[1][@type='io.github.fenlania.sectionedrecyclerviewadapter.Section']]"
		[Register ("removeSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V", "GetRemoveSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_Handler")]
		public virtual unsafe void RemoveSection (global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.Section p0)
		{
			// Resolved once.
			if (id_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ == IntPtr.Zero)
				id_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_ = JNIEnv.GetMethodID (class_ref, "removeSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V");
			// One slot holding the section handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual for the exact type; non-virtual for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeSection_Lio_github_fenlania_sectionedrecyclerviewadapter_Section_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSection", "(Lio/github/fenlania/sectionedrecyclerviewadapter/Section;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the String overload of removeSection.
		/// </summary>
		static Delegate cb_removeSection_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for RemoveSection(string).
		/// </summary>
		static Delegate GetRemoveSection_Ljava_lang_String_Handler ()
		{
			if (cb_removeSection_Ljava_lang_String_ == null)
				cb_removeSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSection_Ljava_lang_String_);
			return cb_removeSection_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for the String overload.
		/// </summary>
		static void n_RemoveSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter __this = global::Java.Lang.Object.GetObject<global::IO.Github.Fenlania.Sectionedrecyclerviewadapter.SectionedRecyclerViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the key.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSection (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the String overload.
		/// </summary>
		static IntPtr id_removeSection_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter']/method[@name='removeSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeSection", "(Ljava/lang/String;)V", "GetRemoveSection_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveSection (string p0)
		{
			if (id_removeSection_Ljava_lang_String_ == IntPtr.Zero)
				id_removeSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeSection", "(Ljava/lang/String;)V");
			// Owned Java string for the key, freed in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type dispatches virtually, subclasses non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeSection_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSection", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the key string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Private backing value for ViewTypeEmpty. C# constants are copied into calling code at
		/// compile time, so callers compiled against another value keep it until rebuilt.
		/// </summary>
		const int _ViewTypeEmpty = (int) 5;
		/// <summary>
		/// Register links the public constant to the Java static field VIEW_TYPE_EMPTY by name.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_EMPTY")]
		public const int ViewTypeEmpty = _ViewTypeEmpty;

		/// <summary>
		/// Backing value 4 for ViewTypeFailed; the six view-type values here are distinct and run
		/// from 0 to 5.
		/// </summary>
		const int _ViewTypeFailed = (int) 4;
		/// <summary>
		/// Linked to the Java field VIEW_TYPE_FAILED.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_FAILED")]
		public const int ViewTypeFailed = _ViewTypeFailed;

		/// <summary>
		/// Backing value 1 for ViewTypeFooter.
		/// </summary>
		const int _ViewTypeFooter = (int) 1;
		/// <summary>
		/// Linked to the Java field VIEW_TYPE_FOOTER.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_FOOTER")]
		public const int ViewTypeFooter = _ViewTypeFooter;

		/// <summary>
		/// Backing value 0 for ViewTypeHeader, the lowest of the six.
		/// </summary>
		const int _ViewTypeHeader = (int) 0;
		/// <summary>
		/// Linked to the Java field VIEW_TYPE_HEADER.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_HEADER")]
		public const int ViewTypeHeader = _ViewTypeHeader;

		/// <summary>
		/// Backing value 2 for ViewTypeItemLoaded.
		/// </summary>
		const int _ViewTypeItemLoaded = (int) 2;
		/// <summary>
		/// Linked to the Java field VIEW_TYPE_ITEM_LOADED.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_ITEM_LOADED")]
		public const int ViewTypeItemLoaded = _ViewTypeItemLoaded;

		/// <summary>
		/// Backing value 3 for ViewTypeLoading.
		/// </summary>
		const int _ViewTypeLoading = (int) 3;
		/// <summary>
		/// Linked to the Java field VIEW_TYPE_LOADING.
		/// </summary>
		[global::Android.Runtime.Register ("VIEW_TYPE_LOADING")]
		public const int ViewTypeLoading = _ViewTypeLoading;

		// Metadata.xml XPath class reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter.EmptyViewHolder']"
		[global::Android.Runtime.Register ("io/github/fenlania/sectionedrecyclerviewadapter/SectionedRecyclerViewAdapter$EmptyViewHolder", DoNotGenerateAcw=true)]
		public partial class EmptyViewHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {


			/// <summary>
			/// Class handle for the nested EmptyViewHolder Java class, named with the dollar-sign
			/// form JNI uses for nested classes; it hides the base ViewHolder's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves and caches the nested class on first access, just as the outer class_ref
			/// does.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/github/fenlania/sectionedrecyclerviewadapter/SectionedRecyclerViewAdapter$EmptyViewHolder", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java class used for non-virtual dispatch on EmptyViewHolder subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type marker for EmptyViewHolder, compared with GetType() in the constructor.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (EmptyViewHolder); }
			}

			/// <summary>
			/// Wraps an existing Java EmptyViewHolder; the runtime uses it when such a reference
			/// reaches managed code.
			/// </summary>
			protected EmptyViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor taking a View.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.github.fenlania.sectionedrecyclerviewadapter']/class[@name='SectionedRecyclerViewAdapter.EmptyViewHolder']/constructor[@name='SectionedRecyclerViewAdapter.EmptyViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe EmptyViewHolder (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java object is already attached, so no second one is created.
				if (Handle != IntPtr.Zero)
					return;
				// Arguments are built before the branch because both creation paths pass the View
				// to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass is created from its own type so its Java class can call back
				// into C# overrides.
				if (GetType () != typeof (EmptyViewHolder)) {
					// Allocation and construction are split so Handle is set before the
					// constructor body runs.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", __args);
					return;
				}
				// Constructor ID resolved once for exact-type construction.
				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				// Allocates an EmptyViewHolder of this Java class and takes over the local
				// reference, then runs the View constructor with the same arguments.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
			}

		}
	}
}
#pragma warning restore 1591
