/*
 * Defines a native callback that takes the JNI environment, a class handle and one pointer, and
 * returns nothing.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
