/*
 * Defines a native callback that takes the JNI environment and a class handle, and returns an int.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
