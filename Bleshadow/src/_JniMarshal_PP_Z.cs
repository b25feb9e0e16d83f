/*
 * Defines a native callback that takes the JNI environment and a class handle, and returns a
 * boolean.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
