/*
 * A managed wrapper around a Java tokenizer object: every method forwards its call over JNI to the
 * Java instance whose handle this object holds. The constructors create that Java instance from a
 * Java Reader or a string. Each instance method looks up its JNI method ID on first use and caches
 * it in a static field shared by all instances. The n_* callbacks, which the Get*Handler methods
 * named in the Register attributes hand out, carry calls from Java back into managed code so that
 * a managed subclass's overrides run. ThresholdClass and ThresholdType decide whether a call goes
 * virtually to the Java object or nonvirtually to the base Java implementation.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace IxdaZa.Android.Json
{
	/// <summary>
	/// To parse a JSON string, wrap it in a JSONTokener and then call nextValue() to get the
	/// resulting array or object. 
	/// </summary>
	[global::Android.Runtime.Register("com/lanribex/json/JSONTokener", DoNotGenerateAcw = true)]
	public class JSONTokener : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached Java class reference that FindClass fills in on first use; 'new' hides the field
		/// of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the class is
		/// resolved by name once and reused through java_class_handle afterwards.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/lanribex/json/JSONTokener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example when GetObject materializes a
		/// managed wrapper; transfer says whether this wrapper takes ownership of that reference.
		/// </summary>
		protected JSONTokener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor for a reader
		/// </summary>
		/// <param name="p0">java Reader supplying the JSON text.</param>
		[Register(".ctor", "(Ljava/io/Reader;)V", "")]
		public JSONTokener(Java.IO.Reader p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound to this wrapper,
			// so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java peer class, not of
			// com/lanribex/json/JSONTokener, so Java-side overrides reach it. The lookup goes by
			// GetType() and skips the cached constructor ID, which belongs to the base class only.
			if (GetType() != typeof(JSONTokener))
			{
				// Allocation and the Java constructor call are split so the handle is set before
				// the Java constructor body runs; TransferLocalRef makes this wrapper the owner of
				// the new local reference.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/Reader;)V", new JValue(p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/Reader;)V", new JValue(p0));
				return;
			}

			// Zero means the constructor ID has not been looked up yet; after the first exact-type
			// construction, every later one reuses it.
			if (id_ctor_Ljava_io_Reader_ == IntPtr.Zero)
				id_ctor_Ljava_io_Reader_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/Reader;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_Reader_, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_Reader_, new JValue(p0));
		}
		/// <summary>
		/// Static, so the ID is shared by every instance and looked up at most once per process,
		/// apart from concurrent first calls that may both look it up.
		/// </summary>
		private static IntPtr id_ctor_Ljava_io_Reader_;

		/// <summary>
		/// Constructor for a JSON string
		/// </summary>
		/// <param name="p0">java String holding the JSON text.</param>
		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public JSONTokener(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is copied into a Java string local reference that this
			// constructor owns; both branches delete it only after FinishCreateInstance has
			// consumed it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType() != typeof(JSONTokener))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/lang/String;)V", new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Ljava/lang/String;)V", new JValue(native_p0));
				// Released before the early return, because the exact-type path below, which also
				// deletes it, is skipped.
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/String;)V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue(native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
		private static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// The Java base class that receives nonvirtual calls when the runtime type is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the object is exactly the binding and a virtual call is
		/// used; otherwise a nonvirtual call runs the Java base implementation, so a subclass
		/// override that calls base does not bounce back into itself through its own Java override.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(JSONTokener); }
		}
		
		/// <summary>
		/// Holds the marshalling delegate for Back, created at most once on the first request and
		/// then reused.
		/// </summary>
		static Delegate cb_back;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Back; the runtime asks it for the native callback
		/// when a managed subclass overrides Back.
		/// </summary>
		static Delegate GetBackHandler()
		{
			if (cb_back == null)
				cb_back = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Back);
			return cb_back;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper for the Java 'this' with DoNotTransfer,
		/// because the JNI caller still owns that reference, then calls the virtual Back so a
		/// managed override runs.
		/// </summary>
		static void n_Back(IntPtr jnienv, IntPtr native__this)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Back();
		}
#pragma warning restore 0169

		static IntPtr id_back;
		/// <summary>
		/// Steps back one character in the JSON string.
		/// </summary>
		[Register("back", "()V", "GetBackHandler")]
		public virtual unsafe void Back()
		{
			// In the nonvirtual branch the method ID is looked up on ThresholdClass on every call
			// rather than cached.
			if (id_back == IntPtr.Zero)
				id_back = JNIEnv.GetMethodID(class_ref, "back", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_back);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "back", "()V"));
		}

		static IntPtr id_dehexchar_C;
		/// <summary>
		/// Converts a hex digit character to its numeric value.
		/// </summary>
		/// <returns>Returns the numeric value.</returns>
		/// <param name="p0">the hex digit character.</param>
		[Register("dehexchar", "(C)I", "")]
		public static unsafe int Dehexchar(char p0)
		{
			// A static method cannot be overridden, so there is no virtual or nonvirtual choice,
			// and the Register attribute names no callback handler.
			if (id_dehexchar_C == IntPtr.Zero)
				id_dehexchar_C = JNIEnv.GetStaticMethodID(class_ref, "dehexchar", "(C)I");
			// The char goes to Java as a JNI char value and the int result comes back unchanged.
			return JNIEnv.CallStaticIntMethod(class_ref, id_dehexchar_C, new JValue(p0));
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_End);
			return cb_end;
		}

		/// <summary>
		/// Calls the virtual End, so a managed override answers when Java calls end() on the
		/// subclass's peer.
		/// </summary>
		static bool n_End(IntPtr jnienv, IntPtr native__this)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.End();
		}
#pragma warning restore 0169

		static IntPtr id_end;
		/// <summary>
		/// Returns true if the end of the JSON string has been reached.
		/// </summary>
		/// <returns><c>true</c>, if at the end, <c>false</c> otherwise.</returns>
		[Register("end", "()Z", "GetEndHandler")]
		public virtual unsafe bool End()
		{
			if (id_end == IntPtr.Zero)
				id_end = JNIEnv.GetMethodID(class_ref, "end", "()Z");
			// Same dispatch rule as Back; the bool result is returned directly from whichever call
			// is made.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_end);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "end", "()Z"));
		}

		static Delegate cb_more;
#pragma warning disable 0169
		static Delegate GetMoreHandler()
		{
			if (cb_more == null)
				cb_more = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_More);
			return cb_more;
		}

		static bool n_More(IntPtr jnienv, IntPtr native__this)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override of More is what Java sees when it calls more() on this object.
			return __this.More();
		}
#pragma warning restore 0169

		static IntPtr id_more;
		/// <summary>
		/// Returns true if this JSON string contains more data.
		/// </summary>
		/// <returns><c>true</c>, if there is data, <c>false</c> otherwise.</returns>
		[Register("more", "()Z", "GetMoreHandler")]
		public virtual unsafe bool More()
		{
			if (id_more == IntPtr.Zero)
				id_more = JNIEnv.GetMethodID(class_ref, "more", "()Z");
			// Exact type calls more() virtually; a subclass calls the base Java more()
			// nonvirtually.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_more);
			else
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "more", "()Z"));
		}

		static Delegate cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char>)n_Next);
			return cb_next;
		}

		static char n_Next(IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking ownership, then returns the char from the
			// managed Next.
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Next();
		}
#pragma warning restore 0169

		static IntPtr id_next;
		/// <summary>
		/// Returns the next character in the JSON string. 
		/// </summary>
		/// <returns>the next char.</returns>
		[Register("next", "()C", "GetNextHandler")]
		public virtual unsafe char Next()
		{
			if (id_next == IntPtr.Zero)
				id_next = JNIEnv.GetMethodID(class_ref, "next", "()C");
			// The char returned by Java is passed straight back; no conversion or local reference
			// is involved.
			if (GetType() == ThresholdType)
				return JNIEnv.CallCharMethod(Handle, id_next);
			else
				return JNIEnv.CallNonvirtualCharMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "next", "()C"));
		}

		static Delegate cb_next_C;
#pragma warning disable 0169
		static Delegate GetNext_CHandler()
		{
			// The extra char in the Func type is the character Java passes to next(char).
			if (cb_next_C == null)
				cb_next_C = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char, char>)n_Next_C);
			return cb_next_C;
		}

		static char n_Next_C(IntPtr jnienv, IntPtr native__this, char p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's char argument unchanged to the managed Next(char) overload.
			return __this.Next(p0);
		}
#pragma warning restore 0169

		static IntPtr id_next_C;
		/// <summary>
		/// Returns the next character in the JSON string, if it matches <code>c</code>.
		/// </summary>
		/// <returns>This char value.</returns>
		/// <param name="p0">the character to match.</param>
		[Register("next", "(C)C", "GetNext_CHandler")]
		public virtual unsafe char Next(char p0)
		{
			if (id_next_C == IntPtr.Zero)
				id_next_C = JNIEnv.GetMethodID(class_ref, "next", "(C)C");
			// p0 is wrapped in a JValue as a char argument for both the virtual and the nonvirtual
			// call.
			if (GetType() == ThresholdType)
				return JNIEnv.CallCharMethod(Handle, id_next_C, new JValue(p0));
			else
				return JNIEnv.CallNonvirtualCharMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "next", "(C)C"), new JValue(p0));
		}
		
		static Delegate cb_next_I;
#pragma warning disable 0169
		static Delegate GetNext_IHandler()
		{
			if (cb_next_I == null)
				cb_next_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_Next_I);
			return cb_next_I;
		}

		static IntPtr n_Next_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is copied into a new Java string local reference, which
			// Java receives as the return value of next(int).
			return JNIEnv.NewString (__this.Next (p0));
		}
#pragma warning restore 0169

		static IntPtr id_next_I;
		/// <summary>
		/// Returns the given number of chars from the JSON string, moving the current traversing index.
		/// </summary>
		/// <returns>The next.</returns>
		/// <param name="p0">how many characters to be returned.</param>
		[Register("next", "(I)Ljava/lang/String;", "GetNext_IHandler")]
		public virtual unsafe string Next(int p0)
		{
			if (id_next_I == IntPtr.Zero)
				id_next_I = JNIEnv.GetMethodID(class_ref, "next", "(I)Ljava/lang/String;");
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and releases the local reference it came in.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_next_I, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "next", "(I)Ljava/lang/String;"), new JValue(p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_nextClean;
#pragma warning disable 0169
		static Delegate GetNextCleanHandler()
		{
			if (cb_nextClean == null)
				cb_nextClean = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char>)n_NextClean);
			return cb_nextClean;
		}

		static char n_NextClean(IntPtr jnienv, IntPtr native__this)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's character to Java without conversion.
			return __this.NextClean();
		}
#pragma warning restore 0169

		static IntPtr id_nextClean;
		/// <summary>
		/// Returns the next character that is not whitespace.
		/// </summary>
		/// <returns>the next non-whitespace char</returns>
		[Register("nextClean", "()C", "GetNextCleanHandler")]
		public virtual unsafe char NextClean()
		{
			if (id_nextClean == IntPtr.Zero)
				id_nextClean = JNIEnv.GetMethodID(class_ref, "nextClean", "()C");
			// Dispatch follows the same ThresholdType check as the other instance methods.
			if (GetType() == ThresholdType)
				return JNIEnv.CallCharMethod(Handle, id_nextClean);
			else
				return JNIEnv.CallNonvirtualCharMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nextClean", "()C"));
		}

		static Delegate cb_nextString_C;
#pragma warning disable 0169
		static Delegate GetNextString_CHandler()
		{
			if (cb_nextString_C == null)
				cb_nextString_C = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char, IntPtr>)n_NextString_C);
			return cb_nextString_C;
		}

		static IntPtr n_NextString_C(IntPtr jnienv, IntPtr native__this, char p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a Java string local reference for the Java caller.
			return JNIEnv.NewString (__this.NextString (p0));
		}
#pragma warning restore 0169

		static IntPtr id_nextString_C;
		/// <summary>
		/// Returns the next possibly empty string up to the given quote character.
		/// </summary>
		/// <param name="p0">the quote character.</param>
		[Register("nextString", "(C)Ljava/lang/String;", "GetNextString_CHandler")]
		public virtual unsafe string NextString(char p0)
		{
			if (id_nextString_C == IntPtr.Zero)
				id_nextString_C = JNIEnv.GetMethodID(class_ref, "nextString", "(C)Ljava/lang/String;");
			// The quote character goes as a char argument; the Java string result is turned into a
			// managed string and its local reference freed.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_nextString_C, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nextString", "(C)Ljava/lang/String;"), new JValue(p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_nextTo_C;
#pragma warning disable 0169
		static Delegate GetNextTo_CHandler()
		{
			if (cb_nextTo_C == null)
				cb_nextTo_C = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char, IntPtr>)n_NextTo_C);
			return cb_nextTo_C;
		}

		static IntPtr n_NextTo_C(IntPtr jnienv, IntPtr native__this, char p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result string is returned to Java as a new local reference.
			return JNIEnv.NewString (__this.NextTo (p0));
		}
#pragma warning restore 0169

		static IntPtr id_nextTo_C;
		/// <summary>
		/// Returns the string up to but not including the given stop character.
		/// </summary>
		/// <returns>the next string.</returns>
		/// <param name="p0">the stop char.</param>
		[Register("nextTo", "(C)Ljava/lang/String;", "GetNextTo_CHandler")]
		public virtual unsafe string NextTo(char p0)
		{
			if (id_nextTo_C == IntPtr.Zero)
				id_nextTo_C = JNIEnv.GetMethodID(class_ref, "nextTo", "(C)Ljava/lang/String;");
			// Like NextString, the result arrives as a local reference that GetString consumes.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_nextTo_C, new JValue(p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nextTo", "(C)Ljava/lang/String;"), new JValue(p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_nextTo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNextTo_Ljava_lang_String_Handler()
		{
			if (cb_nextTo_Ljava_lang_String_ == null)
				cb_nextTo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_NextTo_Ljava_lang_String_);
			return cb_nextTo_Ljava_lang_String_;
		}

		static IntPtr n_NextTo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is read with DoNotTransfer because the Java caller still owns
			// native_p0; only the returned string is a new reference.
			var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = (JNIEnv.NewString (__this.NextTo (p0)));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_nextTo_Ljava_lang_String_;
		/// <summary>
		/// Returns the string up to but not including any character in the given string.
		/// </summary>
		/// <returns>the next string.</returns>
		/// <param name="p0">a stop string.</param>
		[Register("nextTo", "(Ljava/lang/String;)Ljava/lang/String;", "GetNextTo_Ljava_lang_String_Handler")]
		public virtual unsafe string NextTo(string p0)
		{
			if (id_nextTo_Ljava_lang_String_ == IntPtr.Zero)
				id_nextTo_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "nextTo", "(Ljava/lang/String;)Ljava/lang/String;");
			// The stop string becomes a Java local reference before dispatch; because both
			// branches only assign __ret, the single DeleteLocalRef after them frees it whichever
			// branch ran.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			if (GetType() == ThresholdType)
				__ret = JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_nextTo_Ljava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nextTo", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_nextValue;
#pragma warning disable 0169
		static Delegate GetNextValueHandler()
		{
			if (cb_nextValue == null)
				cb_nextValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_NextValue);
			return cb_nextValue;
		}

		static IntPtr n_NextValue(IntPtr jnienv, IntPtr native__this)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed wrapper into a local JNI handle that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle(__this.NextValue());
		}
#pragma warning restore 0169

		static IntPtr id_nextValue;
		/// <summary>
		/// Returns the value at the next position in the string. Values are one of
				/// <ul>
				/// <li>{@link JSONObject}
				/// <li>{@link JSONArray}
				/// <li>{@link String}
				/// <li>{@link Boolean}
				/// <li>{@link JSONObject.NULL} 
				/// </ul>
		/// </summary>
		[Register("nextValue", "()Ljava/lang/Object;", "GetNextValueHandler")]
		public virtual unsafe Java.Lang.Object NextValue()
		{
			if (id_nextValue == IntPtr.Zero)
				id_nextValue = JNIEnv.GetMethodID(class_ref, "nextValue", "()Ljava/lang/Object;");
			// The result is wrapped as a general Java.Lang.Object with TransferLocalRef, so
			// callers must test its runtime type to tell which kind of value was read.
			if (GetType() == ThresholdType)
				return global::Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_nextValue), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "nextValue", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_skipTo_C;
#pragma warning disable 0169
		static Delegate GetSkipTo_CHandler()
		{
			if (cb_skipTo_C == null)
				cb_skipTo_C = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, char, char>)n_SkipTo_C);
			return cb_skipTo_C;
		}

		static char n_SkipTo_C(IntPtr jnienv, IntPtr native__this, char p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's character unchanged.
			return __this.SkipTo(p0);
		}
#pragma warning restore 0169

		static IntPtr id_skipTo_C;
		/// <summary>
		/// Skips characters until the given target character is found.
		/// </summary>
		/// <returns>the next character or 0 if no more characters.</returns>
		/// <param name="p0">the target character.</param>
		[Register("skipTo", "(C)C", "GetSkipTo_CHandler")]
		public virtual unsafe char SkipTo(char p0)
		{
			if (id_skipTo_C == IntPtr.Zero)
				id_skipTo_C = JNIEnv.GetMethodID(class_ref, "skipTo", "(C)C");
			// p0 is sent as a JNI char; the char result is returned as is.
			if (GetType() == ThresholdType)
				return JNIEnv.CallCharMethod(Handle, id_skipTo_C, new JValue(p0));
			else
				return JNIEnv.CallNonvirtualCharMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "skipTo", "(C)C"), new JValue(p0));
		}

		static Delegate cb_syntaxError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSyntaxError_Ljava_lang_String_Handler()
		{
			if (cb_syntaxError_Ljava_lang_String_ == null)
				cb_syntaxError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SyntaxError_Ljava_lang_String_);
			return cb_syntaxError_Ljava_lang_String_;
		}

		static IntPtr n_SyntaxError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JSONTokener __this = global::Java.Lang.Object.GetObject<JSONTokener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message is read without taking ownership; the exception from the managed
			// SyntaxError is returned as a new local handle.
			var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle(__this.SyntaxError(p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_syntaxError_Ljava_lang_String_;
		/// <summary>
		/// Returns an exception containing the given message. The message is
		/// populated with this tokener's current state.
		/// </summary>
		/// <returns>The syntax error.</returns>
		/// <param name="p0">An error message or <code>null</code>.</param>
		[Register("syntaxError", "(Ljava/lang/String;)Lcom/lanribex/json/JSONException;", "GetSyntaxError_Ljava_lang_String_Handler")]
		public virtual unsafe JSONException SyntaxError(string p0)
		{
			// The exception is returned, not thrown; throwing it is left to the caller.
			if (id_syntaxError_Ljava_lang_String_ == IntPtr.Zero)
				id_syntaxError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "syntaxError", "(Ljava/lang/String;)Lcom/lanribex/json/JSONException;");
			// The message becomes a Java string local reference that is deleted once either call
			// has returned the exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JSONException __ret;
			if (GetType() == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<JSONException>(JNIEnv.CallObjectMethod(Handle, id_syntaxError_Ljava_lang_String_, new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<JSONException>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "syntaxError", "(Ljava/lang/String;)Lcom/lanribex/json/JSONException;"), new JValue(native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
