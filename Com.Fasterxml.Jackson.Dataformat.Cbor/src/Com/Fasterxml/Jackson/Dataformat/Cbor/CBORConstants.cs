/*
 * Exposes, as C# constants, the bytes and numbers a CBOR encoder or decoder compares against, and
 * reaches the Java class's array field and static method through JNI. In the CBOR layout, the top
 * three bits of an initial byte hold the major type and the low five bits hold extra information.
 * So each PrefixType value is its major type shifted left by five, for example array 4 << 5 = 128
 * and text 3 << 5 = 96. Each Byte constant is a prefix plus a low part, written as a signed Java
 * byte, for example ByteNull -10 = 0xF6 = 224 + 22. Every JNI call goes through the one static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fasterxml.Jackson.Dataformat.Cbor
{
	/// <summary>
	/// Sealed binding for a Java class: MaskMajorType 224 (0xE0) keeps the top three bits, so (b
	/// &amp; 224) &gt;&gt; 5 gives the major type, for example 0x9F &amp; 0xE0 = 0x80, which is
	/// array (4). The Suffix values fill the low five bits: 24 to 27 say a 1, 2, 4 or 8 byte count
	/// follows, and 31 means indefinite length. So ByteString1byteLen 120 = 96 + 24 and
	/// ByteStringIndefinite 127 = 96 + 31. ByteObjectIndefinite -65 is 0xBF = 160 + 31, and
	/// ByteArray2Elements -126 is 0x82 = 128 + 2.
	/// </summary>
	[Register ("com/fasterxml/jackson/dataformat/cbor/CBORConstants", DoNotGenerateAcw=true)]
	public sealed class CBORConstants : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table and not from any
		/// instance, so it works before any object exists.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The simple values sit under misc (224): ByteFalse -12 = 244 = 224 + 20, ByteTrue -11 =
		/// 224 + 21, and ByteFloat16, 32 and 64 are 224 + 25, 26 and 27. ByteBreak -1 and IntBreak
		/// 255 are the same 0xFF = 224 + 31, in signed and unsigned form. It ends an
		/// indefinite-length item.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same static table used by every member here, so instance
			// calls resolve against this Java class.
			get { return _members; }
		}

		/// <summary>
		/// Tag bytes are prefix 192 plus the tag number: ByteTagBignumPos -62 = 194 = 192 +
		/// TagBignumPos 2, and the same holds for BignumNeg (3), DecimalFraction (4) and Bigfloat
		/// (5). TagIdSelfDescribe 55799 is too large for the low bits, so it needs a tag byte
		/// followed by a separate number.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class that belongs to this binding, so the base can tell it apart
			// from a Java subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass: the managed type that the binding's Java class maps to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type comes from the _members table, which was built with typeof
			// (CBORConstants).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this peer
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		internal CBORConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built by the static initializer before any member runs. It binds the JNI class name to
		/// this managed type and caches the field and method lookups used by every accessor below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fasterxml/jackson/dataformat/cbor/CBORConstants", typeof (CBORConstants));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_ARRAY_2_ELEMENTS']"
		[global::Android.Runtime.Register ("BYTE_ARRAY_2_ELEMENTS")]
		public const sbyte ByteArray2Elements = (sbyte) -126;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_ARRAY_INDEFINITE']"
		[global::Android.Runtime.Register ("BYTE_ARRAY_INDEFINITE")]
		public const sbyte ByteArrayIndefinite = (sbyte) -97;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_BREAK']"
		[global::Android.Runtime.Register ("BYTE_BREAK")]
		public const sbyte ByteBreak = (sbyte) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_EMPTY_STRING']"
		[global::Android.Runtime.Register ("BYTE_EMPTY_STRING")]
		public const sbyte ByteEmptyString = (sbyte) 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_FALSE']"
		[global::Android.Runtime.Register ("BYTE_FALSE")]
		public const sbyte ByteFalse = (sbyte) -12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_FLOAT16']"
		[global::Android.Runtime.Register ("BYTE_FLOAT16")]
		public const sbyte ByteFloat16 = (sbyte) -7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_FLOAT32']"
		[global::Android.Runtime.Register ("BYTE_FLOAT32")]
		public const sbyte ByteFloat32 = (sbyte) -6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_FLOAT64']"
		[global::Android.Runtime.Register ("BYTE_FLOAT64")]
		public const sbyte ByteFloat64 = (sbyte) -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_NULL']"
		[global::Android.Runtime.Register ("BYTE_NULL")]
		public const sbyte ByteNull = (sbyte) -10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_OBJECT_INDEFINITE']"
		[global::Android.Runtime.Register ("BYTE_OBJECT_INDEFINITE")]
		public const sbyte ByteObjectIndefinite = (sbyte) -65;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_STRING_1BYTE_LEN']"
		[global::Android.Runtime.Register ("BYTE_STRING_1BYTE_LEN")]
		public const sbyte ByteString1byteLen = (sbyte) 120;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_STRING_2BYTE_LEN']"
		[global::Android.Runtime.Register ("BYTE_STRING_2BYTE_LEN")]
		public const sbyte ByteString2byteLen = (sbyte) 121;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_STRING_INDEFINITE']"
		[global::Android.Runtime.Register ("BYTE_STRING_INDEFINITE")]
		public const sbyte ByteStringIndefinite = (sbyte) 127;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_TAG_BIGFLOAT']"
		[global::Android.Runtime.Register ("BYTE_TAG_BIGFLOAT")]
		public const sbyte ByteTagBigfloat = (sbyte) -59;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_TAG_BIGNUM_NEG']"
		[global::Android.Runtime.Register ("BYTE_TAG_BIGNUM_NEG")]
		public const sbyte ByteTagBignumNeg = (sbyte) -61;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_TAG_BIGNUM_POS']"
		[global::Android.Runtime.Register ("BYTE_TAG_BIGNUM_POS")]
		public const sbyte ByteTagBignumPos = (sbyte) -62;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_TAG_DECIMAL_FRACTION']"
		[global::Android.Runtime.Register ("BYTE_TAG_DECIMAL_FRACTION")]
		public const sbyte ByteTagDecimalFraction = (sbyte) -60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='BYTE_TRUE']"
		[global::Android.Runtime.Register ("BYTE_TRUE")]
		public const sbyte ByteTrue = (sbyte) -11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='INT_BREAK']"
		[global::Android.Runtime.Register ("INT_BREAK")]
		public const int IntBreak = (int) 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_ARRAY']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_ARRAY")]
		public const int MajorTypeArray = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_BYTES']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_BYTES")]
		public const int MajorTypeBytes = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_INT_NEG']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_INT_NEG")]
		public const int MajorTypeIntNeg = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_INT_POS']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_INT_POS")]
		public const int MajorTypeIntPos = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_MISC']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_MISC")]
		public const int MajorTypeMisc = (int) 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_OBJECT']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_OBJECT")]
		public const int MajorTypeObject = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_TAG']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_TAG")]
		public const int MajorTypeTag = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MAJOR_TYPE_TEXT']"
		[global::Android.Runtime.Register ("MAJOR_TYPE_TEXT")]
		public const int MajorTypeText = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='MASK_MAJOR_TYPE']"
		[global::Android.Runtime.Register ("MASK_MAJOR_TYPE")]
		public const int MaskMajorType = (int) 224;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_ARRAY']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_ARRAY")]
		public const int PrefixTypeArray = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_BYTES']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_BYTES")]
		public const int PrefixTypeBytes = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_INT_NEG']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_INT_NEG")]
		public const int PrefixTypeIntNeg = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_INT_POS']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_INT_POS")]
		public const int PrefixTypeIntPos = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_MISC']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_MISC")]
		public const int PrefixTypeMisc = (int) 224;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_OBJECT']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_OBJECT")]
		public const int PrefixTypeObject = (int) 160;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_TAG']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_TAG")]
		public const int PrefixTypeTag = (int) 192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='PREFIX_TYPE_TEXT']"
		[global::Android.Runtime.Register ("PREFIX_TYPE_TEXT")]
		public const int PrefixTypeText = (int) 96;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='SUFFIX_INDEFINITE']"
		[global::Android.Runtime.Register ("SUFFIX_INDEFINITE")]
		public const int SuffixIndefinite = (int) 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='SUFFIX_UINT16_ELEMENTS']"
		[global::Android.Runtime.Register ("SUFFIX_UINT16_ELEMENTS")]
		public const int SuffixUint16Elements = (int) 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='SUFFIX_UINT32_ELEMENTS']"
		[global::Android.Runtime.Register ("SUFFIX_UINT32_ELEMENTS")]
		public const int SuffixUint32Elements = (int) 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='SUFFIX_UINT64_ELEMENTS']"
		[global::Android.Runtime.Register ("SUFFIX_UINT64_ELEMENTS")]
		public const int SuffixUint64Elements = (int) 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='SUFFIX_UINT8_ELEMENTS']"
		[global::Android.Runtime.Register ("SUFFIX_UINT8_ELEMENTS")]
		public const int SuffixUint8Elements = (int) 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='TAG_BIGFLOAT']"
		[global::Android.Runtime.Register ("TAG_BIGFLOAT")]
		public const int TagBigfloat = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='TAG_BIGNUM_NEG']"
		[global::Android.Runtime.Register ("TAG_BIGNUM_NEG")]
		public const int TagBignumNeg = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='TAG_BIGNUM_POS']"
		[global::Android.Runtime.Register ("TAG_BIGNUM_POS")]
		public const int TagBignumPos = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='TAG_DECIMAL_FRACTION']"
		[global::Android.Runtime.Register ("TAG_DECIMAL_FRACTION")]
		public const int TagDecimalFraction = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='TAG_ID_SELF_DESCRIBE']"
		[global::Android.Runtime.Register ("TAG_ID_SELF_DESCRIBE")]
		public const int TagIdSelfDescribe = (int) 55799;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/field[@name='sUtf8UnitLengths']"
		[global::Android.Runtime.Register ("sUtf8UnitLengths")]
		public static global::System.Collections.Generic.IList<int> SUtf8UnitLengths {
			// Nothing is cached: each get reads the Java static field over JNI again.
			get {
				// The field name plus JNI type signature "[I", meaning a Java int array. It must
				// match the Java field exactly or the lookup fails.
				const string __id = "sUtf8UnitLengths.[I";

			// Fetches the static field as a JNI local reference.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands that local reference to the wrapper, so the wrapper is what
			// releases it. Reusing __v after this line would touch a reference the wrapper now
			// owns.
			return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/constructor[@name='CBORConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CBORConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero. A non-zero handle here means a Java
			// object is already bound to this peer, and building a second one would leave it
			// unattached.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Starts creating the Java object for the runtime type of this instance, with no
			// constructor arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes over the new local reference. This must happen before
			// FinishCreateInstance so the call there sees a bound handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction once the handle is set. Skipping it would leave the Java side
			// only half set up.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fasterxml.jackson.dataformat.cbor']/class[@name='CBORConstants']/method[@name='hasMajorType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[global::Android.Runtime.Register ("hasMajorType", "(IB)Z", "")]
		public static unsafe bool HasMajorType (int expType, sbyte encoded)
		{
			// "(IB)Z" says the Java method takes an int and a byte and returns a boolean. The byte
			// is signed, so an initial byte like 0x82 arrives as -126, as in ByteArray2Elements.
			const string __id = "hasMajorType.(IB)Z";

				// The argument block lives on the stack for this call only, which is why the
				// method is unsafe. The two slots follow the Java parameter order.
				var __args = stackalloc JniArgumentValue [2];
				// Slot 0 is the int, so it matches the "I" in the signature.
				__args [0] = new JniArgumentValue (expType);
				// The sbyte becomes a JNI byte, matching "B". Passing an int here instead would
				// not fit the signature.
				__args [1] = new JniArgumentValue (encoded);
				// A static call, so no instance or handle is needed.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
		}

	}
}
