/*
 * Defines a native callback that takes the JNI environment and a class handle, and returns
 * nothing.
 */
#nullable disable
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
