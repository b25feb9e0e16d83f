/*
 * Defines a native callback that takes the JNI environment and a class handle, and returns a
 * pointer.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
