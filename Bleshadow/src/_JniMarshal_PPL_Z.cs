/*
 * Defines a native callback that takes the JNI environment, a class handle and one pointer, and
 * returns a boolean.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
