/*
 * Exposes a Java logging interface to C#: each of the 18 methods carries a Register attribute
 * holding the Java method name, its JNI signature and a connector naming a handler method on
 * ILoggerInvoker in the Tallatra.Kaas.Logging.Bindings.Android assembly. The names D, E, I, V, W
 * and Wtf each have the same three overloads in the same order. Every signature ends in V, so no
 * call returns a value.
 */
namespace Com.Tallatra.Kaas.Logging {

	/// <summary>
	/// Binds this interface to the Java type com/tallatra/kaas/logging/Logger. The third argument
	/// names the invoker class that wraps Java objects handed back as this type, so renaming or
	/// moving ILoggerInvoker breaks that lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/tallatra/kaas/logging/Logger", "", "Com.Tallatra.Kaas.Logging.ILoggerInvoker")]
	public interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The signature reads as String, String and Object array, returning void, and the C#
		/// params array becomes that trailing Java array. The connector text must name an existing
		/// handler method and assembly character for character, so renaming either side breaks the
		/// binding.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetD_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void D (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		/// <summary>
		/// This signature takes only a String and a Throwable, with no array. A call such as D("a",
		/// "b") cannot use this overload, so it resolves to the overload above with an empty array.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void D (string? p0, global::Java.Lang.Throwable? p1);

		/// <summary>
		/// Here params covers only p3. D(a, t, fmt) passes an empty Object array, while D(a, t,
		/// fmt, null) passes a null array reference rather than an array holding one null, because
		/// a lone null converts directly to the array type.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetD_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void D (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

		/// <summary>
		/// Same shape as the first D overload. Only the Java name "e" and the handler named in the
		/// connector differ, and both must change together.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetE_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void E (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void E (string? p0, global::Java.Lang.Throwable? p1);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetE_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void E (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

		/// <summary>
		/// The handler name follows the signature: slashes and separating semicolons become
		/// underscores, "[" becomes "array", and "Get" plus the capitalised Java name and
		/// "_Handler" wrap it. For example,
		/// "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V" becomes
		/// GetI_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetI_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void I (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void I (string? p0, global::Java.Lang.Throwable? p1);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetI_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void I (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

		/// <summary>
		/// The Java method "v" is unrelated to the trailing V in the signature, which is the JNI
		/// code for a void return.
		/// </summary>
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetV_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void V (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void V (string? p0, global::Java.Lang.Throwable? p1);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetV_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void V (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetW_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void W (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void W (string? p0, global::Java.Lang.Throwable? p1);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetW_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void W (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

		/// <summary>
		/// Wtf is the only multi-letter name, and its connectors start with GetWtf_. This shows
		/// that the handler prefix takes the whole Java name with only its first letter
		/// capitalised.
		/// </summary>
		[global::Android.Runtime.Register ("wtf", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "GetWtf_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void Wtf (string? p0, string? p1, params global::Java.Lang.Object?[]? p2);

		[global::Android.Runtime.Register ("wtf", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetWtf_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void Wtf (string? p0, global::Java.Lang.Throwable? p1);

		/// <summary>
		/// Adding an overload needs a matching Register entry with its own signature, and a handler
		/// of the connector's name on ILoggerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("wtf", "(Ljava/lang/String;Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetWtf_Ljava_lang_String_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:Com.Tallatra.Kaas.Logging.ILoggerInvoker, Tallatra.Kaas.Logging.Bindings.Android")]
		void Wtf (string? p0, global::Java.Lang.Throwable? p1, string? p2, params global::Java.Lang.Object?[]? p3);

	}
}
